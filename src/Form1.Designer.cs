namespace MI610ThirdEdition
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        // Dispose(bool) 在 Form1.ImportExport.cs 中。

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mGroupReaderConnection = new CCWin.SkinControl.SkinGroupBox();
            this.mBtnConnect = new CCWin.SkinControl.SkinButton();
            this.mBtnDisConnect = new CCWin.SkinControl.SkinButton();
            this.mBtnReadConfiger = new CCWin.SkinControl.SkinButton();
            this.mBtnSave = new CCWin.SkinControl.SkinButton();
            this.mBtnReadTag = new CCWin.SkinControl.SkinButton();
            this.mBtnFactoryDefault = new CCWin.SkinControl.SkinButton();
            this.mBtnImportSettings = new CCWin.SkinControl.SkinButton();
            this.mBtnExportSettings = new CCWin.SkinControl.SkinButton();
            this.mLabDemoverion = new System.Windows.Forms.Label();
            this.mLabDemoVersion = new System.Windows.Forms.Label();
            this.mLabFirmwareVersion = new System.Windows.Forms.Label();
            this.mLabFirVersion = new System.Windows.Forms.Label();
            this.mLabReaderType = new System.Windows.Forms.Label();
            this.mLabIsEncryptedReader = new System.Windows.Forms.Label();
            this.mTab = new System.Windows.Forms.TabControl();
            this.mTabWiegandSettings = new System.Windows.Forms.TabPage();
            this.mGroupWorkMode = new CCWin.SkinControl.SkinGroupBox();
            this.mRBtnReadAlways = new System.Windows.Forms.RadioButton();
            this.mRBtnReadByTrigger = new System.Windows.Forms.RadioButton();
            this.mLabReadTime = new System.Windows.Forms.Label();
            this.mTextReadTime = new System.Windows.Forms.TextBox();
            this.mGroupRFSetting = new CCWin.SkinControl.SkinGroupBox();
            this.mLabPower = new System.Windows.Forms.Label();
            this.mComPower = new System.Windows.Forms.ComboBox();
            this.mLabFreq = new System.Windows.Forms.Label();
            this.mComStartFreq = new System.Windows.Forms.ComboBox();
            this.mLabTo = new System.Windows.Forms.Label();
            this.mComEndFreq = new System.Windows.Forms.ComboBox();
            this.mGroupReaderIndicator = new CCWin.SkinControl.SkinGroupBox();
            this.mCBtnBuzzer = new System.Windows.Forms.CheckBox();
            this.mCBtnLedSwitch = new System.Windows.Forms.CheckBox();
            this.mGroupTagReadinfInterval = new CCWin.SkinControl.SkinGroupBox();
            this.mLabTagReadingInterval = new System.Windows.Forms.Label();
            this.mTextReadInterValTime = new System.Windows.Forms.TextBox();
            this.mGroupWiegandOutputSettings = new CCWin.SkinControl.SkinGroupBox();
            this.mRBtnForwradOutput = new System.Windows.Forms.RadioButton();
            this.mRBtnInvertedOutput = new System.Windows.Forms.RadioButton();
            this.mGroupOutputTime = new CCWin.SkinControl.SkinGroupBox();
            this.mLabOutputTime = new System.Windows.Forms.Label();
            this.mTextOputTime = new System.Windows.Forms.TextBox();
            this.mGroupWiegandFormat = new CCWin.SkinControl.SkinGroupBox();
            this.mLabWgMode = new System.Windows.Forms.Label();
            this.mComWgMode = new System.Windows.Forms.ComboBox();
            this.mLabStartBytes = new System.Windows.Forms.Label();
            this.mComStartBytes = new System.Windows.Forms.ComboBox();
            this.mTabRS485Settings = new System.Windows.Forms.TabPage();
            this.mGroupBaudrateSettings = new CCWin.SkinControl.SkinGroupBox();
            this.mLabBaudrate = new System.Windows.Forms.Label();
            this.mComBaudrate = new System.Windows.Forms.ComboBox();
            this.mGroupDeviceAddress = new CCWin.SkinControl.SkinGroupBox();
            this.mLabAddress = new System.Windows.Forms.Label();
            this.mTextAddress = new System.Windows.Forms.TextBox();
            this.mGroupRS485WorkMode = new CCWin.SkinControl.SkinGroupBox();
            this.mRBtnPollingMode = new System.Windows.Forms.RadioButton();
            this.mRBtnAutoWork = new System.Windows.Forms.RadioButton();
            this.mGroupRS48OutputSettings = new CCWin.SkinControl.SkinGroupBox();
            this.mRBtnRS485ForwardOutput = new System.Windows.Forms.RadioButton();
            this.mRBtnRS485InvertedOutput = new System.Windows.Forms.RadioButton();
            this.mLabRS485OutputLength = new System.Windows.Forms.Label();
            this.mComRS485OutputLength = new System.Windows.Forms.ComboBox();
            this.mLabRS485StartByte = new System.Windows.Forms.Label();
            this.mComRS485StartByte = new System.Windows.Forms.ComboBox();
            this.mGroupLEDSettings = new CCWin.SkinControl.SkinGroupBox();
            this.mLabStandyStatus = new System.Windows.Forms.Label();
            this.mComLEDStandbySataus = new System.Windows.Forms.ComboBox();
            this.mLabReadCardStatus = new System.Windows.Forms.Label();
            this.mComLEDReadCardStatus = new System.Windows.Forms.ComboBox();
            this.mTabSystemSettings = new System.Windows.Forms.TabPage();
            this.mGroupSystemSettings = new CCWin.SkinControl.SkinGroupBox();
            this.mGroupTranmissionModeSwitch = new CCWin.SkinControl.SkinGroupBox();
            this.mRBtnOrdinaryMode = new System.Windows.Forms.RadioButton();
            this.mRBtnTransmissionMode = new System.Windows.Forms.RadioButton();
            this.mGroupReaderOutputMode = new CCWin.SkinControl.SkinGroupBox();
            this.mRBtnWgMode = new System.Windows.Forms.RadioButton();
            this.mRBtnRs485Mode = new System.Windows.Forms.RadioButton();
            this.mRBtnTcpMode = new System.Windows.Forms.RadioButton();
            this.mListView = new MI610ThirdEdition.DoubleBufferListView();
            this.mListNo = new System.Windows.Forms.ColumnHeader();
            this.mListCardNumber = new System.Windows.Forms.ColumnHeader();
            this.mListSuccessTime = new System.Windows.Forms.ColumnHeader();
            this.mListEpcLength = new System.Windows.Forms.ColumnHeader();
            this.mListEpcData = new System.Windows.Forms.ColumnHeader();
            this.mLabStatus = new System.Windows.Forms.Label();
            this.mContextMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mRBtnSetConfigure = new System.Windows.Forms.ToolStripMenuItem();
            this.mRBtnDeleteRecord = new System.Windows.Forms.ToolStripMenuItem();
            this.mRBtnChangeLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.mRBtnHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mRBtnAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.mRBtnUpgrade = new System.Windows.Forms.ToolStripMenuItem();
            this.mRBtnSerialportAssistant = new System.Windows.Forms.ToolStripMenuItem();
            this.mRBtnTcpAssistant = new System.Windows.Forms.ToolStripMenuItem();
            this.mGroupReaderConnection.SuspendLayout();
            this.mTab.SuspendLayout();
            this.mTabWiegandSettings.SuspendLayout();
            this.mGroupWorkMode.SuspendLayout();
            this.mGroupRFSetting.SuspendLayout();
            this.mGroupReaderIndicator.SuspendLayout();
            this.mGroupTagReadinfInterval.SuspendLayout();
            this.mGroupWiegandOutputSettings.SuspendLayout();
            this.mGroupOutputTime.SuspendLayout();
            this.mGroupWiegandFormat.SuspendLayout();
            this.mTabRS485Settings.SuspendLayout();
            this.mGroupBaudrateSettings.SuspendLayout();
            this.mGroupDeviceAddress.SuspendLayout();
            this.mGroupRS485WorkMode.SuspendLayout();
            this.mGroupRS48OutputSettings.SuspendLayout();
            this.mGroupLEDSettings.SuspendLayout();
            this.mTabSystemSettings.SuspendLayout();
            this.mGroupSystemSettings.SuspendLayout();
            this.mGroupTranmissionModeSwitch.SuspendLayout();
            this.mGroupReaderOutputMode.SuspendLayout();
            this.mContextMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroupReaderConnection
            // 
            this.mGroupReaderConnection.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupReaderConnection.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupReaderConnection.Controls.Add(this.mBtnConnect);
            this.mGroupReaderConnection.Controls.Add(this.mBtnDisConnect);
            this.mGroupReaderConnection.Controls.Add(this.mBtnReadConfiger);
            this.mGroupReaderConnection.Controls.Add(this.mBtnSave);
            this.mGroupReaderConnection.Controls.Add(this.mBtnReadTag);
            this.mGroupReaderConnection.Controls.Add(this.mBtnFactoryDefault);
            this.mGroupReaderConnection.Controls.Add(this.mBtnImportSettings);
            this.mGroupReaderConnection.Controls.Add(this.mBtnExportSettings);
            this.mGroupReaderConnection.ForeColor = System.Drawing.Color.White;
            this.mGroupReaderConnection.Location = new System.Drawing.Point(6, 6);
            this.mGroupReaderConnection.Name = "mGroupReaderConnection";
            this.mGroupReaderConnection.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupReaderConnection.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupReaderConnection.Size = new System.Drawing.Size(236, 198);
            this.mGroupReaderConnection.TabIndex = 0;
            this.mGroupReaderConnection.TabStop = false;
            this.mGroupReaderConnection.Text = "Reader Connection";
            this.mGroupReaderConnection.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupReaderConnection.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupReaderConnection.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mBtnConnect
            // 
            this.mBtnConnect.BackColor = System.Drawing.Color.Transparent;
            this.mBtnConnect.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(132)))), ((int)(((byte)(190)))));
            this.mBtnConnect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnConnect.DrawType = CCWin.SkinControl.DrawStyle.Draw;
            this.mBtnConnect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnConnect.ForeColor = System.Drawing.Color.White;
            this.mBtnConnect.Location = new System.Drawing.Point(10, 26);
            this.mBtnConnect.Name = "mBtnConnect";
            this.mBtnConnect.Size = new System.Drawing.Size(104, 36);
            this.mBtnConnect.TabIndex = 0;
            this.mBtnConnect.Text = "Connect";
            this.mBtnConnect.UseVisualStyleBackColor = false;
            this.mBtnConnect.Click += new System.EventHandler(this.mBtnConnect_Click);
            // 
            // mBtnDisConnect
            // 
            this.mBtnDisConnect.BackColor = System.Drawing.Color.Transparent;
            this.mBtnDisConnect.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(132)))), ((int)(((byte)(190)))));
            this.mBtnDisConnect.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnDisConnect.DrawType = CCWin.SkinControl.DrawStyle.Draw;
            this.mBtnDisConnect.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnDisConnect.ForeColor = System.Drawing.Color.White;
            this.mBtnDisConnect.Location = new System.Drawing.Point(122, 26);
            this.mBtnDisConnect.Name = "mBtnDisConnect";
            this.mBtnDisConnect.Size = new System.Drawing.Size(104, 36);
            this.mBtnDisConnect.TabIndex = 1;
            this.mBtnDisConnect.Text = "Disconnect";
            this.mBtnDisConnect.UseVisualStyleBackColor = false;
            this.mBtnDisConnect.Click += new System.EventHandler(this.mBtnDisConnect_Click);
            // 
            // mBtnReadConfiger
            // 
            this.mBtnReadConfiger.BackColor = System.Drawing.Color.Transparent;
            this.mBtnReadConfiger.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(132)))), ((int)(((byte)(190)))));
            this.mBtnReadConfiger.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnReadConfiger.DrawType = CCWin.SkinControl.DrawStyle.Draw;
            this.mBtnReadConfiger.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnReadConfiger.ForeColor = System.Drawing.Color.White;
            this.mBtnReadConfiger.Location = new System.Drawing.Point(10, 68);
            this.mBtnReadConfiger.Name = "mBtnReadConfiger";
            this.mBtnReadConfiger.Size = new System.Drawing.Size(104, 36);
            this.mBtnReadConfiger.TabIndex = 2;
            this.mBtnReadConfiger.Text = "Read Configuration";
            this.mBtnReadConfiger.UseVisualStyleBackColor = false;
            this.mBtnReadConfiger.Click += new System.EventHandler(this.mBtnReadConfiger_Click);
            // 
            // mBtnSave
            // 
            this.mBtnSave.BackColor = System.Drawing.Color.Transparent;
            this.mBtnSave.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(132)))), ((int)(((byte)(190)))));
            this.mBtnSave.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnSave.DrawType = CCWin.SkinControl.DrawStyle.Draw;
            this.mBtnSave.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnSave.ForeColor = System.Drawing.Color.White;
            this.mBtnSave.Location = new System.Drawing.Point(122, 68);
            this.mBtnSave.Name = "mBtnSave";
            this.mBtnSave.Size = new System.Drawing.Size(104, 36);
            this.mBtnSave.TabIndex = 3;
            this.mBtnSave.Text = "Save Changes";
            this.mBtnSave.UseVisualStyleBackColor = false;
            this.mBtnSave.Click += new System.EventHandler(this.mBtnSave_Click);
            // 
            // mBtnReadTag
            // 
            this.mBtnReadTag.BackColor = System.Drawing.Color.Transparent;
            this.mBtnReadTag.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(132)))), ((int)(((byte)(190)))));
            this.mBtnReadTag.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnReadTag.DrawType = CCWin.SkinControl.DrawStyle.Draw;
            this.mBtnReadTag.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnReadTag.ForeColor = System.Drawing.Color.White;
            this.mBtnReadTag.Location = new System.Drawing.Point(10, 110);
            this.mBtnReadTag.Name = "mBtnReadTag";
            this.mBtnReadTag.Size = new System.Drawing.Size(104, 36);
            this.mBtnReadTag.TabIndex = 4;
            this.mBtnReadTag.Text = "Read Tag";
            this.mBtnReadTag.UseVisualStyleBackColor = false;
            this.mBtnReadTag.MouseUp += new System.Windows.Forms.MouseEventHandler(this.mBtnReadTag_MouseUp);
            // 
            // mBtnFactoryDefault
            // 
            this.mBtnFactoryDefault.BackColor = System.Drawing.Color.Transparent;
            this.mBtnFactoryDefault.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(132)))), ((int)(((byte)(190)))));
            this.mBtnFactoryDefault.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnFactoryDefault.DrawType = CCWin.SkinControl.DrawStyle.Draw;
            this.mBtnFactoryDefault.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnFactoryDefault.ForeColor = System.Drawing.Color.White;
            this.mBtnFactoryDefault.Location = new System.Drawing.Point(122, 110);
            this.mBtnFactoryDefault.Name = "mBtnFactoryDefault";
            this.mBtnFactoryDefault.Size = new System.Drawing.Size(104, 36);
            this.mBtnFactoryDefault.TabIndex = 5;
            this.mBtnFactoryDefault.Text = "Factory Default";
            this.mBtnFactoryDefault.UseVisualStyleBackColor = false;
            this.mBtnFactoryDefault.Click += new System.EventHandler(this.mBtnFactoryDefault_Click);
            // 
            // mBtnImportSettings
            // 
            this.mBtnImportSettings.BackColor = System.Drawing.Color.Transparent;
            this.mBtnImportSettings.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(132)))), ((int)(((byte)(190)))));
            this.mBtnImportSettings.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnImportSettings.DrawType = CCWin.SkinControl.DrawStyle.Draw;
            this.mBtnImportSettings.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnImportSettings.ForeColor = System.Drawing.Color.White;
            this.mBtnImportSettings.Location = new System.Drawing.Point(10, 152);
            this.mBtnImportSettings.Name = "mBtnImportSettings";
            this.mBtnImportSettings.Size = new System.Drawing.Size(104, 36);
            this.mBtnImportSettings.TabIndex = 6;
            this.mBtnImportSettings.Text = "Import Settings";
            this.mBtnImportSettings.UseVisualStyleBackColor = false;
            this.mBtnImportSettings.Click += new System.EventHandler(this.mBtnImportSettings_Click);
            // 
            // mBtnExportSettings
            // 
            this.mBtnExportSettings.BackColor = System.Drawing.Color.Transparent;
            this.mBtnExportSettings.BaseColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(132)))), ((int)(((byte)(190)))));
            this.mBtnExportSettings.ControlState = CCWin.SkinClass.ControlState.Normal;
            this.mBtnExportSettings.DrawType = CCWin.SkinControl.DrawStyle.Draw;
            this.mBtnExportSettings.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mBtnExportSettings.ForeColor = System.Drawing.Color.White;
            this.mBtnExportSettings.Location = new System.Drawing.Point(122, 152);
            this.mBtnExportSettings.Name = "mBtnExportSettings";
            this.mBtnExportSettings.Size = new System.Drawing.Size(104, 36);
            this.mBtnExportSettings.TabIndex = 7;
            this.mBtnExportSettings.Text = "Export Settings";
            this.mBtnExportSettings.UseVisualStyleBackColor = false;
            this.mBtnExportSettings.Click += new System.EventHandler(this.mBtnExportSettings_Click);
            // 
            // mLabDemoverion
            // 
            this.mLabDemoverion.ForeColor = System.Drawing.Color.White;
            this.mLabDemoverion.Location = new System.Drawing.Point(8, 210);
            this.mLabDemoverion.Name = "mLabDemoverion";
            this.mLabDemoverion.Size = new System.Drawing.Size(234, 20);
            this.mLabDemoverion.TabIndex = 1;
            this.mLabDemoverion.Text = "Demo Version";
            this.mLabDemoverion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLabDemoVersion
            // 
            this.mLabDemoVersion.ForeColor = System.Drawing.Color.White;
            this.mLabDemoVersion.Location = new System.Drawing.Point(22, 230);
            this.mLabDemoVersion.Name = "mLabDemoVersion";
            this.mLabDemoVersion.Size = new System.Drawing.Size(220, 20);
            this.mLabDemoVersion.TabIndex = 2;
            this.mLabDemoVersion.Text = "V1.0";
            this.mLabDemoVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLabFirmwareVersion
            // 
            this.mLabFirmwareVersion.ForeColor = System.Drawing.Color.White;
            this.mLabFirmwareVersion.Location = new System.Drawing.Point(8, 256);
            this.mLabFirmwareVersion.Name = "mLabFirmwareVersion";
            this.mLabFirmwareVersion.Size = new System.Drawing.Size(234, 20);
            this.mLabFirmwareVersion.TabIndex = 3;
            this.mLabFirmwareVersion.Text = "Firmware Version";
            this.mLabFirmwareVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLabFirVersion
            // 
            this.mLabFirVersion.ForeColor = System.Drawing.Color.White;
            this.mLabFirVersion.Location = new System.Drawing.Point(22, 276);
            this.mLabFirVersion.Name = "mLabFirVersion";
            this.mLabFirVersion.Size = new System.Drawing.Size(220, 20);
            this.mLabFirVersion.TabIndex = 4;
            this.mLabFirVersion.Text = "";
            this.mLabFirVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLabReaderType
            // 
            this.mLabReaderType.ForeColor = System.Drawing.Color.White;
            this.mLabReaderType.Location = new System.Drawing.Point(8, 302);
            this.mLabReaderType.Name = "mLabReaderType";
            this.mLabReaderType.Size = new System.Drawing.Size(234, 20);
            this.mLabReaderType.TabIndex = 5;
            this.mLabReaderType.Text = "Reader Type";
            this.mLabReaderType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mLabIsEncryptedReader
            // 
            this.mLabIsEncryptedReader.ForeColor = System.Drawing.Color.White;
            this.mLabIsEncryptedReader.Location = new System.Drawing.Point(22, 322);
            this.mLabIsEncryptedReader.Name = "mLabIsEncryptedReader";
            this.mLabIsEncryptedReader.Size = new System.Drawing.Size(220, 20);
            this.mLabIsEncryptedReader.TabIndex = 6;
            this.mLabIsEncryptedReader.Text = "";
            this.mLabIsEncryptedReader.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mTab
            // 
            this.mTab.Controls.Add(this.mTabWiegandSettings);
            this.mTab.Controls.Add(this.mTabRS485Settings);
            this.mTab.Controls.Add(this.mTabSystemSettings);
            this.mTab.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mTab.Location = new System.Drawing.Point(248, 6);
            this.mTab.Name = "mTab";
            this.mTab.SelectedIndex = 0;
            this.mTab.Size = new System.Drawing.Size(746, 340);
            this.mTab.TabIndex = 7;
            this.mTab.SelectedIndexChanged += new System.EventHandler(this.mTab_SelectedIndexChanged);
            // 
            // mTabWiegandSettings
            // 
            this.mTabWiegandSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mTabWiegandSettings.Controls.Add(this.mGroupWorkMode);
            this.mTabWiegandSettings.Controls.Add(this.mGroupRFSetting);
            this.mTabWiegandSettings.Controls.Add(this.mGroupReaderIndicator);
            this.mTabWiegandSettings.Controls.Add(this.mGroupTagReadinfInterval);
            this.mTabWiegandSettings.Controls.Add(this.mGroupWiegandOutputSettings);
            this.mTabWiegandSettings.Controls.Add(this.mGroupOutputTime);
            this.mTabWiegandSettings.Controls.Add(this.mGroupWiegandFormat);
            this.mTabWiegandSettings.ForeColor = System.Drawing.Color.White;
            this.mTabWiegandSettings.Location = new System.Drawing.Point(4, 26);
            this.mTabWiegandSettings.Name = "mTabWiegandSettings";
            this.mTabWiegandSettings.Padding = new System.Windows.Forms.Padding(3);
            this.mTabWiegandSettings.Size = new System.Drawing.Size(738, 310);
            this.mTabWiegandSettings.TabIndex = 0;
            this.mTabWiegandSettings.Text = "Wiegand Settings";
            // 
            // mGroupWorkMode
            // 
            this.mGroupWorkMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupWorkMode.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupWorkMode.Controls.Add(this.mRBtnReadAlways);
            this.mGroupWorkMode.Controls.Add(this.mRBtnReadByTrigger);
            this.mGroupWorkMode.Controls.Add(this.mLabReadTime);
            this.mGroupWorkMode.Controls.Add(this.mTextReadTime);
            this.mGroupWorkMode.ForeColor = System.Drawing.Color.White;
            this.mGroupWorkMode.Location = new System.Drawing.Point(6, 4);
            this.mGroupWorkMode.Name = "mGroupWorkMode";
            this.mGroupWorkMode.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupWorkMode.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupWorkMode.Size = new System.Drawing.Size(362, 84);
            this.mGroupWorkMode.TabIndex = 0;
            this.mGroupWorkMode.TabStop = false;
            this.mGroupWorkMode.Text = "Work Mode";
            this.mGroupWorkMode.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupWorkMode.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupWorkMode.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mRBtnReadAlways
            // 
            this.mRBtnReadAlways.AutoSize = true;
            this.mRBtnReadAlways.Checked = true;
            this.mRBtnReadAlways.Location = new System.Drawing.Point(14, 24);
            this.mRBtnReadAlways.Name = "mRBtnReadAlways";
            this.mRBtnReadAlways.Size = new System.Drawing.Size(105, 21);
            this.mRBtnReadAlways.TabIndex = 0;
            this.mRBtnReadAlways.TabStop = true;
            this.mRBtnReadAlways.Text = "Read Always";
            this.mRBtnReadAlways.UseVisualStyleBackColor = true;
            this.mRBtnReadAlways.CheckedChanged += new System.EventHandler(this.mRBtnReadAlways_CheckedChanged);
            // 
            // mRBtnReadByTrigger
            // 
            this.mRBtnReadByTrigger.AutoSize = true;
            this.mRBtnReadByTrigger.Location = new System.Drawing.Point(190, 24);
            this.mRBtnReadByTrigger.Name = "mRBtnReadByTrigger";
            this.mRBtnReadByTrigger.Size = new System.Drawing.Size(98, 21);
            this.mRBtnReadByTrigger.TabIndex = 1;
            this.mRBtnReadByTrigger.Text = "By Trigger";
            this.mRBtnReadByTrigger.UseVisualStyleBackColor = true;
            this.mRBtnReadByTrigger.CheckedChanged += new System.EventHandler(this.mRBtnReadByTrigger_CheckedChanged);
            // 
            // mLabReadTime
            // 
            this.mLabReadTime.Location = new System.Drawing.Point(14, 54);
            this.mLabReadTime.Name = "mLabReadTime";
            this.mLabReadTime.Size = new System.Drawing.Size(172, 20);
            this.mLabReadTime.TabIndex = 2;
            this.mLabReadTime.Text = "Trigger Time (s)";
            this.mLabReadTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mTextReadTime
            // 
            this.mTextReadTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mTextReadTime.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(106)))), ((int)(((byte)(104)))));
            this.mTextReadTime.Location = new System.Drawing.Point(190, 52);
            this.mTextReadTime.Name = "mTextReadTime";
            this.mTextReadTime.ReadOnly = true;
            this.mTextReadTime.Size = new System.Drawing.Size(80, 23);
            this.mTextReadTime.TabIndex = 3;
            // 
            // mGroupRFSetting
            // 
            this.mGroupRFSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupRFSetting.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupRFSetting.Controls.Add(this.mLabPower);
            this.mGroupRFSetting.Controls.Add(this.mComPower);
            this.mGroupRFSetting.Controls.Add(this.mLabFreq);
            this.mGroupRFSetting.Controls.Add(this.mComStartFreq);
            this.mGroupRFSetting.Controls.Add(this.mLabTo);
            this.mGroupRFSetting.Controls.Add(this.mComEndFreq);
            this.mGroupRFSetting.ForeColor = System.Drawing.Color.White;
            this.mGroupRFSetting.Location = new System.Drawing.Point(6, 92);
            this.mGroupRFSetting.Name = "mGroupRFSetting";
            this.mGroupRFSetting.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupRFSetting.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupRFSetting.Size = new System.Drawing.Size(362, 84);
            this.mGroupRFSetting.TabIndex = 1;
            this.mGroupRFSetting.TabStop = false;
            this.mGroupRFSetting.Text = "RF Setting";
            this.mGroupRFSetting.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupRFSetting.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupRFSetting.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mLabPower
            // 
            this.mLabPower.Location = new System.Drawing.Point(14, 26);
            this.mLabPower.Name = "mLabPower";
            this.mLabPower.Size = new System.Drawing.Size(62, 20);
            this.mLabPower.TabIndex = 0;
            this.mLabPower.Text = "Power";
            this.mLabPower.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mComPower
            // 
            this.mComPower.BackColor = System.Drawing.Color.White;
            this.mComPower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComPower.ForeColor = System.Drawing.Color.Black;
            this.mComPower.FormattingEnabled = true;
            this.mComPower.Location = new System.Drawing.Point(78, 23);
            this.mComPower.Name = "mComPower";
            this.mComPower.Size = new System.Drawing.Size(90, 25);
            this.mComPower.TabIndex = 1;
            // 
            // mLabFreq
            // 
            this.mLabFreq.Location = new System.Drawing.Point(14, 56);
            this.mLabFreq.Name = "mLabFreq";
            this.mLabFreq.Size = new System.Drawing.Size(62, 20);
            this.mLabFreq.TabIndex = 2;
            this.mLabFreq.Text = "Freq";
            this.mLabFreq.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mComStartFreq
            // 
            this.mComStartFreq.BackColor = System.Drawing.Color.White;
            this.mComStartFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComStartFreq.ForeColor = System.Drawing.Color.Black;
            this.mComStartFreq.FormattingEnabled = true;
            this.mComStartFreq.Location = new System.Drawing.Point(78, 53);
            this.mComStartFreq.Name = "mComStartFreq";
            this.mComStartFreq.Size = new System.Drawing.Size(118, 25);
            this.mComStartFreq.TabIndex = 3;
            // 
            // mLabTo
            // 
            this.mLabTo.Location = new System.Drawing.Point(198, 56);
            this.mLabTo.Name = "mLabTo";
            this.mLabTo.Size = new System.Drawing.Size(32, 20);
            this.mLabTo.TabIndex = 4;
            this.mLabTo.Text = "To";
            this.mLabTo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mComEndFreq
            // 
            this.mComEndFreq.BackColor = System.Drawing.Color.White;
            this.mComEndFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComEndFreq.ForeColor = System.Drawing.Color.Black;
            this.mComEndFreq.FormattingEnabled = true;
            this.mComEndFreq.Location = new System.Drawing.Point(232, 53);
            this.mComEndFreq.Name = "mComEndFreq";
            this.mComEndFreq.Size = new System.Drawing.Size(118, 25);
            this.mComEndFreq.TabIndex = 5;
            // 
            // mGroupReaderIndicator
            // 
            this.mGroupReaderIndicator.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupReaderIndicator.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupReaderIndicator.Controls.Add(this.mCBtnBuzzer);
            this.mGroupReaderIndicator.Controls.Add(this.mCBtnLedSwitch);
            this.mGroupReaderIndicator.ForeColor = System.Drawing.Color.White;
            this.mGroupReaderIndicator.Location = new System.Drawing.Point(6, 180);
            this.mGroupReaderIndicator.Name = "mGroupReaderIndicator";
            this.mGroupReaderIndicator.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupReaderIndicator.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupReaderIndicator.Size = new System.Drawing.Size(362, 58);
            this.mGroupReaderIndicator.TabIndex = 2;
            this.mGroupReaderIndicator.TabStop = false;
            this.mGroupReaderIndicator.Text = "Reader Indicator";
            this.mGroupReaderIndicator.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupReaderIndicator.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupReaderIndicator.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mCBtnBuzzer
            // 
            this.mCBtnBuzzer.AutoSize = true;
            this.mCBtnBuzzer.Checked = true;
            this.mCBtnBuzzer.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCBtnBuzzer.Location = new System.Drawing.Point(14, 26);
            this.mCBtnBuzzer.Name = "mCBtnBuzzer";
            this.mCBtnBuzzer.Size = new System.Drawing.Size(68, 21);
            this.mCBtnBuzzer.TabIndex = 0;
            this.mCBtnBuzzer.Text = "Buzzer";
            this.mCBtnBuzzer.UseVisualStyleBackColor = true;
            // 
            // mCBtnLedSwitch
            // 
            this.mCBtnLedSwitch.AutoSize = true;
            this.mCBtnLedSwitch.Checked = true;
            this.mCBtnLedSwitch.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mCBtnLedSwitch.Location = new System.Drawing.Point(190, 26);
            this.mCBtnLedSwitch.Name = "mCBtnLedSwitch";
            this.mCBtnLedSwitch.Size = new System.Drawing.Size(50, 21);
            this.mCBtnLedSwitch.TabIndex = 1;
            this.mCBtnLedSwitch.Text = "LED";
            this.mCBtnLedSwitch.UseVisualStyleBackColor = true;
            // 
            // mGroupTagReadinfInterval
            // 
            this.mGroupTagReadinfInterval.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTagReadinfInterval.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupTagReadinfInterval.Controls.Add(this.mLabTagReadingInterval);
            this.mGroupTagReadinfInterval.Controls.Add(this.mTextReadInterValTime);
            this.mGroupTagReadinfInterval.ForeColor = System.Drawing.Color.White;
            this.mGroupTagReadinfInterval.Location = new System.Drawing.Point(6, 242);
            this.mGroupTagReadinfInterval.Name = "mGroupTagReadinfInterval";
            this.mGroupTagReadinfInterval.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTagReadinfInterval.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupTagReadinfInterval.Size = new System.Drawing.Size(362, 60);
            this.mGroupTagReadinfInterval.TabIndex = 3;
            this.mGroupTagReadinfInterval.TabStop = false;
            this.mGroupTagReadinfInterval.Text = "Tag Reading Interval";
            this.mGroupTagReadinfInterval.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTagReadinfInterval.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTagReadinfInterval.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mLabTagReadingInterval
            // 
            this.mLabTagReadingInterval.Location = new System.Drawing.Point(14, 28);
            this.mLabTagReadingInterval.Name = "mLabTagReadingInterval";
            this.mLabTagReadingInterval.Size = new System.Drawing.Size(172, 20);
            this.mLabTagReadingInterval.TabIndex = 0;
            this.mLabTagReadingInterval.Text = "Interval Time (s)";
            this.mLabTagReadingInterval.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mTextReadInterValTime
            // 
            this.mTextReadInterValTime.BackColor = System.Drawing.Color.White;
            this.mTextReadInterValTime.ForeColor = System.Drawing.Color.Black;
            this.mTextReadInterValTime.Location = new System.Drawing.Point(190, 26);
            this.mTextReadInterValTime.Name = "mTextReadInterValTime";
            this.mTextReadInterValTime.Size = new System.Drawing.Size(80, 23);
            this.mTextReadInterValTime.TabIndex = 1;
            // 
            // mGroupWiegandOutputSettings
            // 
            this.mGroupWiegandOutputSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupWiegandOutputSettings.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupWiegandOutputSettings.Controls.Add(this.mRBtnForwradOutput);
            this.mGroupWiegandOutputSettings.Controls.Add(this.mRBtnInvertedOutput);
            this.mGroupWiegandOutputSettings.ForeColor = System.Drawing.Color.White;
            this.mGroupWiegandOutputSettings.Location = new System.Drawing.Point(374, 4);
            this.mGroupWiegandOutputSettings.Name = "mGroupWiegandOutputSettings";
            this.mGroupWiegandOutputSettings.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupWiegandOutputSettings.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupWiegandOutputSettings.Size = new System.Drawing.Size(354, 58);
            this.mGroupWiegandOutputSettings.TabIndex = 4;
            this.mGroupWiegandOutputSettings.TabStop = false;
            this.mGroupWiegandOutputSettings.Text = "Wiegand Output Settings";
            this.mGroupWiegandOutputSettings.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupWiegandOutputSettings.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupWiegandOutputSettings.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mRBtnForwradOutput
            // 
            this.mRBtnForwradOutput.AutoSize = true;
            this.mRBtnForwradOutput.Checked = true;
            this.mRBtnForwradOutput.Location = new System.Drawing.Point(14, 26);
            this.mRBtnForwradOutput.Name = "mRBtnForwradOutput";
            this.mRBtnForwradOutput.Size = new System.Drawing.Size(118, 21);
            this.mRBtnForwradOutput.TabIndex = 0;
            this.mRBtnForwradOutput.TabStop = true;
            this.mRBtnForwradOutput.Text = "Forward Output";
            this.mRBtnForwradOutput.UseVisualStyleBackColor = true;
            // 
            // mRBtnInvertedOutput
            // 
            this.mRBtnInvertedOutput.AutoSize = true;
            this.mRBtnInvertedOutput.Location = new System.Drawing.Point(190, 26);
            this.mRBtnInvertedOutput.Name = "mRBtnInvertedOutput";
            this.mRBtnInvertedOutput.Size = new System.Drawing.Size(118, 21);
            this.mRBtnInvertedOutput.TabIndex = 1;
            this.mRBtnInvertedOutput.Text = "Inverted Output";
            this.mRBtnInvertedOutput.UseVisualStyleBackColor = true;
            // 
            // mGroupOutputTime
            // 
            this.mGroupOutputTime.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupOutputTime.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupOutputTime.Controls.Add(this.mLabOutputTime);
            this.mGroupOutputTime.Controls.Add(this.mTextOputTime);
            this.mGroupOutputTime.ForeColor = System.Drawing.Color.White;
            this.mGroupOutputTime.Location = new System.Drawing.Point(374, 66);
            this.mGroupOutputTime.Name = "mGroupOutputTime";
            this.mGroupOutputTime.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupOutputTime.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupOutputTime.Size = new System.Drawing.Size(354, 60);
            this.mGroupOutputTime.TabIndex = 5;
            this.mGroupOutputTime.TabStop = false;
            this.mGroupOutputTime.Text = "Output Time";
            this.mGroupOutputTime.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupOutputTime.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupOutputTime.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mLabOutputTime
            // 
            this.mLabOutputTime.Location = new System.Drawing.Point(14, 28);
            this.mLabOutputTime.Name = "mLabOutputTime";
            this.mLabOutputTime.Size = new System.Drawing.Size(172, 20);
            this.mLabOutputTime.TabIndex = 0;
            this.mLabOutputTime.Text = "Output Time (ms)";
            this.mLabOutputTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mTextOputTime
            // 
            this.mTextOputTime.BackColor = System.Drawing.Color.White;
            this.mTextOputTime.ForeColor = System.Drawing.Color.Black;
            this.mTextOputTime.Location = new System.Drawing.Point(190, 26);
            this.mTextOputTime.Name = "mTextOputTime";
            this.mTextOputTime.Size = new System.Drawing.Size(80, 23);
            this.mTextOputTime.TabIndex = 1;
            // 
            // mGroupWiegandFormat
            // 
            this.mGroupWiegandFormat.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupWiegandFormat.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupWiegandFormat.Controls.Add(this.mLabWgMode);
            this.mGroupWiegandFormat.Controls.Add(this.mComWgMode);
            this.mGroupWiegandFormat.Controls.Add(this.mLabStartBytes);
            this.mGroupWiegandFormat.Controls.Add(this.mComStartBytes);
            this.mGroupWiegandFormat.ForeColor = System.Drawing.Color.White;
            this.mGroupWiegandFormat.Location = new System.Drawing.Point(374, 130);
            this.mGroupWiegandFormat.Name = "mGroupWiegandFormat";
            this.mGroupWiegandFormat.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupWiegandFormat.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupWiegandFormat.Size = new System.Drawing.Size(354, 90);
            this.mGroupWiegandFormat.TabIndex = 6;
            this.mGroupWiegandFormat.TabStop = false;
            this.mGroupWiegandFormat.Text = "Wiegand Format";
            this.mGroupWiegandFormat.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupWiegandFormat.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupWiegandFormat.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mLabWgMode
            // 
            this.mLabWgMode.Location = new System.Drawing.Point(14, 28);
            this.mLabWgMode.Name = "mLabWgMode";
            this.mLabWgMode.Size = new System.Drawing.Size(124, 20);
            this.mLabWgMode.TabIndex = 0;
            this.mLabWgMode.Text = "Wiegand Mode";
            this.mLabWgMode.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mComWgMode
            // 
            this.mComWgMode.BackColor = System.Drawing.Color.White;
            this.mComWgMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComWgMode.ForeColor = System.Drawing.Color.Black;
            this.mComWgMode.FormattingEnabled = true;
            this.mComWgMode.Location = new System.Drawing.Point(140, 25);
            this.mComWgMode.Name = "mComWgMode";
            this.mComWgMode.Size = new System.Drawing.Size(110, 25);
            this.mComWgMode.TabIndex = 1;
            this.mComWgMode.SelectedIndexChanged += new System.EventHandler(this.mComWgMode_SelectedIndexChanged);
            // 
            // mLabStartBytes
            // 
            this.mLabStartBytes.Location = new System.Drawing.Point(14, 58);
            this.mLabStartBytes.Name = "mLabStartBytes";
            this.mLabStartBytes.Size = new System.Drawing.Size(124, 20);
            this.mLabStartBytes.TabIndex = 2;
            this.mLabStartBytes.Text = "Start Bytes";
            this.mLabStartBytes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mComStartBytes
            // 
            this.mComStartBytes.BackColor = System.Drawing.Color.White;
            this.mComStartBytes.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComStartBytes.ForeColor = System.Drawing.Color.Black;
            this.mComStartBytes.FormattingEnabled = true;
            this.mComStartBytes.Location = new System.Drawing.Point(140, 55);
            this.mComStartBytes.Name = "mComStartBytes";
            this.mComStartBytes.Size = new System.Drawing.Size(110, 25);
            this.mComStartBytes.TabIndex = 3;
            // 
            // mTabRS485Settings
            // 
            this.mTabRS485Settings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mTabRS485Settings.Controls.Add(this.mGroupBaudrateSettings);
            this.mTabRS485Settings.Controls.Add(this.mGroupDeviceAddress);
            this.mTabRS485Settings.Controls.Add(this.mGroupRS485WorkMode);
            this.mTabRS485Settings.Controls.Add(this.mGroupRS48OutputSettings);
            this.mTabRS485Settings.Controls.Add(this.mGroupLEDSettings);
            this.mTabRS485Settings.ForeColor = System.Drawing.Color.White;
            this.mTabRS485Settings.Location = new System.Drawing.Point(4, 26);
            this.mTabRS485Settings.Name = "mTabRS485Settings";
            this.mTabRS485Settings.Padding = new System.Windows.Forms.Padding(3);
            this.mTabRS485Settings.Size = new System.Drawing.Size(738, 310);
            this.mTabRS485Settings.TabIndex = 1;
            this.mTabRS485Settings.Text = "RS485 Settings";
            // 
            // mGroupBaudrateSettings
            // 
            this.mGroupBaudrateSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupBaudrateSettings.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupBaudrateSettings.Controls.Add(this.mLabBaudrate);
            this.mGroupBaudrateSettings.Controls.Add(this.mComBaudrate);
            this.mGroupBaudrateSettings.ForeColor = System.Drawing.Color.White;
            this.mGroupBaudrateSettings.Location = new System.Drawing.Point(6, 4);
            this.mGroupBaudrateSettings.Name = "mGroupBaudrateSettings";
            this.mGroupBaudrateSettings.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupBaudrateSettings.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupBaudrateSettings.Size = new System.Drawing.Size(362, 60);
            this.mGroupBaudrateSettings.TabIndex = 0;
            this.mGroupBaudrateSettings.TabStop = false;
            this.mGroupBaudrateSettings.Text = "Baudrate Settings";
            this.mGroupBaudrateSettings.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupBaudrateSettings.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupBaudrateSettings.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mLabBaudrate
            // 
            this.mLabBaudrate.Location = new System.Drawing.Point(14, 28);
            this.mLabBaudrate.Name = "mLabBaudrate";
            this.mLabBaudrate.Size = new System.Drawing.Size(124, 20);
            this.mLabBaudrate.TabIndex = 0;
            this.mLabBaudrate.Text = "Baudrate";
            this.mLabBaudrate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mComBaudrate
            // 
            this.mComBaudrate.BackColor = System.Drawing.Color.White;
            this.mComBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComBaudrate.ForeColor = System.Drawing.Color.Black;
            this.mComBaudrate.FormattingEnabled = true;
            this.mComBaudrate.Location = new System.Drawing.Point(140, 25);
            this.mComBaudrate.Name = "mComBaudrate";
            this.mComBaudrate.Size = new System.Drawing.Size(120, 25);
            this.mComBaudrate.TabIndex = 1;
            // 
            // mGroupDeviceAddress
            // 
            this.mGroupDeviceAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupDeviceAddress.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupDeviceAddress.Controls.Add(this.mLabAddress);
            this.mGroupDeviceAddress.Controls.Add(this.mTextAddress);
            this.mGroupDeviceAddress.ForeColor = System.Drawing.Color.White;
            this.mGroupDeviceAddress.Location = new System.Drawing.Point(6, 68);
            this.mGroupDeviceAddress.Name = "mGroupDeviceAddress";
            this.mGroupDeviceAddress.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupDeviceAddress.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupDeviceAddress.Size = new System.Drawing.Size(362, 60);
            this.mGroupDeviceAddress.TabIndex = 1;
            this.mGroupDeviceAddress.TabStop = false;
            this.mGroupDeviceAddress.Text = "Device Address";
            this.mGroupDeviceAddress.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupDeviceAddress.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupDeviceAddress.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mLabAddress
            // 
            this.mLabAddress.Location = new System.Drawing.Point(14, 28);
            this.mLabAddress.Name = "mLabAddress";
            this.mLabAddress.Size = new System.Drawing.Size(124, 20);
            this.mLabAddress.TabIndex = 0;
            this.mLabAddress.Text = "Address";
            this.mLabAddress.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mTextAddress
            // 
            this.mTextAddress.BackColor = System.Drawing.Color.White;
            this.mTextAddress.ForeColor = System.Drawing.Color.Black;
            this.mTextAddress.Location = new System.Drawing.Point(140, 26);
            this.mTextAddress.Name = "mTextAddress";
            this.mTextAddress.Size = new System.Drawing.Size(120, 23);
            this.mTextAddress.TabIndex = 1;
            // 
            // mGroupRS485WorkMode
            // 
            this.mGroupRS485WorkMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupRS485WorkMode.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupRS485WorkMode.Controls.Add(this.mRBtnPollingMode);
            this.mGroupRS485WorkMode.Controls.Add(this.mRBtnAutoWork);
            this.mGroupRS485WorkMode.ForeColor = System.Drawing.Color.White;
            this.mGroupRS485WorkMode.Location = new System.Drawing.Point(6, 132);
            this.mGroupRS485WorkMode.Name = "mGroupRS485WorkMode";
            this.mGroupRS485WorkMode.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupRS485WorkMode.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupRS485WorkMode.Size = new System.Drawing.Size(362, 60);
            this.mGroupRS485WorkMode.TabIndex = 2;
            this.mGroupRS485WorkMode.TabStop = false;
            this.mGroupRS485WorkMode.Text = "RS485 Work Mode";
            this.mGroupRS485WorkMode.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupRS485WorkMode.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupRS485WorkMode.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mRBtnPollingMode
            // 
            this.mRBtnPollingMode.AutoSize = true;
            this.mRBtnPollingMode.Checked = true;
            this.mRBtnPollingMode.Location = new System.Drawing.Point(14, 28);
            this.mRBtnPollingMode.Name = "mRBtnPollingMode";
            this.mRBtnPollingMode.Size = new System.Drawing.Size(110, 21);
            this.mRBtnPollingMode.TabIndex = 0;
            this.mRBtnPollingMode.TabStop = true;
            this.mRBtnPollingMode.Text = "Polling Mode";
            this.mRBtnPollingMode.UseVisualStyleBackColor = true;
            // 
            // mRBtnAutoWork
            // 
            this.mRBtnAutoWork.AutoSize = true;
            this.mRBtnAutoWork.Location = new System.Drawing.Point(190, 28);
            this.mRBtnAutoWork.Name = "mRBtnAutoWork";
            this.mRBtnAutoWork.Size = new System.Drawing.Size(90, 21);
            this.mRBtnAutoWork.TabIndex = 1;
            this.mRBtnAutoWork.Text = "Auto Work";
            this.mRBtnAutoWork.UseVisualStyleBackColor = true;
            // 
            // mGroupRS48OutputSettings
            // 
            this.mGroupRS48OutputSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupRS48OutputSettings.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupRS48OutputSettings.Controls.Add(this.mRBtnRS485ForwardOutput);
            this.mGroupRS48OutputSettings.Controls.Add(this.mRBtnRS485InvertedOutput);
            this.mGroupRS48OutputSettings.Controls.Add(this.mLabRS485OutputLength);
            this.mGroupRS48OutputSettings.Controls.Add(this.mComRS485OutputLength);
            this.mGroupRS48OutputSettings.Controls.Add(this.mLabRS485StartByte);
            this.mGroupRS48OutputSettings.Controls.Add(this.mComRS485StartByte);
            this.mGroupRS48OutputSettings.ForeColor = System.Drawing.Color.White;
            this.mGroupRS48OutputSettings.Location = new System.Drawing.Point(374, 4);
            this.mGroupRS48OutputSettings.Name = "mGroupRS48OutputSettings";
            this.mGroupRS48OutputSettings.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupRS48OutputSettings.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupRS48OutputSettings.Size = new System.Drawing.Size(354, 122);
            this.mGroupRS48OutputSettings.TabIndex = 3;
            this.mGroupRS48OutputSettings.TabStop = false;
            this.mGroupRS48OutputSettings.Text = "RS485 Output Settings";
            this.mGroupRS48OutputSettings.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupRS48OutputSettings.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupRS48OutputSettings.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mRBtnRS485ForwardOutput
            // 
            this.mRBtnRS485ForwardOutput.AutoSize = true;
            this.mRBtnRS485ForwardOutput.Checked = true;
            this.mRBtnRS485ForwardOutput.Location = new System.Drawing.Point(14, 26);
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
            this.mRBtnRS485InvertedOutput.Location = new System.Drawing.Point(190, 26);
            this.mRBtnRS485InvertedOutput.Name = "mRBtnRS485InvertedOutput";
            this.mRBtnRS485InvertedOutput.Size = new System.Drawing.Size(118, 21);
            this.mRBtnRS485InvertedOutput.TabIndex = 1;
            this.mRBtnRS485InvertedOutput.Text = "Inverted Output";
            this.mRBtnRS485InvertedOutput.UseVisualStyleBackColor = true;
            // 
            // mLabRS485OutputLength
            // 
            this.mLabRS485OutputLength.Location = new System.Drawing.Point(14, 58);
            this.mLabRS485OutputLength.Name = "mLabRS485OutputLength";
            this.mLabRS485OutputLength.Size = new System.Drawing.Size(124, 20);
            this.mLabRS485OutputLength.TabIndex = 2;
            this.mLabRS485OutputLength.Text = "Output Length";
            this.mLabRS485OutputLength.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mComRS485OutputLength
            // 
            this.mComRS485OutputLength.BackColor = System.Drawing.Color.White;
            this.mComRS485OutputLength.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComRS485OutputLength.ForeColor = System.Drawing.Color.Black;
            this.mComRS485OutputLength.FormattingEnabled = true;
            this.mComRS485OutputLength.Location = new System.Drawing.Point(140, 55);
            this.mComRS485OutputLength.Name = "mComRS485OutputLength";
            this.mComRS485OutputLength.Size = new System.Drawing.Size(110, 25);
            this.mComRS485OutputLength.TabIndex = 3;
            this.mComRS485OutputLength.SelectedIndexChanged += new System.EventHandler(this.mComRS485OutputLength_SelectedIndexChanged);
            // 
            // mLabRS485StartByte
            // 
            this.mLabRS485StartByte.Location = new System.Drawing.Point(14, 90);
            this.mLabRS485StartByte.Name = "mLabRS485StartByte";
            this.mLabRS485StartByte.Size = new System.Drawing.Size(124, 20);
            this.mLabRS485StartByte.TabIndex = 4;
            this.mLabRS485StartByte.Text = "Start Byte";
            this.mLabRS485StartByte.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mComRS485StartByte
            // 
            this.mComRS485StartByte.BackColor = System.Drawing.Color.White;
            this.mComRS485StartByte.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComRS485StartByte.ForeColor = System.Drawing.Color.Black;
            this.mComRS485StartByte.FormattingEnabled = true;
            this.mComRS485StartByte.Location = new System.Drawing.Point(140, 87);
            this.mComRS485StartByte.Name = "mComRS485StartByte";
            this.mComRS485StartByte.Size = new System.Drawing.Size(110, 25);
            this.mComRS485StartByte.TabIndex = 5;
            // 
            // mGroupLEDSettings
            // 
            this.mGroupLEDSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupLEDSettings.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupLEDSettings.Controls.Add(this.mLabStandyStatus);
            this.mGroupLEDSettings.Controls.Add(this.mComLEDStandbySataus);
            this.mGroupLEDSettings.Controls.Add(this.mLabReadCardStatus);
            this.mGroupLEDSettings.Controls.Add(this.mComLEDReadCardStatus);
            this.mGroupLEDSettings.ForeColor = System.Drawing.Color.White;
            this.mGroupLEDSettings.Location = new System.Drawing.Point(374, 130);
            this.mGroupLEDSettings.Name = "mGroupLEDSettings";
            this.mGroupLEDSettings.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupLEDSettings.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupLEDSettings.Size = new System.Drawing.Size(354, 92);
            this.mGroupLEDSettings.TabIndex = 4;
            this.mGroupLEDSettings.TabStop = false;
            this.mGroupLEDSettings.Text = "LED Settings";
            this.mGroupLEDSettings.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupLEDSettings.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupLEDSettings.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mLabStandyStatus
            // 
            this.mLabStandyStatus.Location = new System.Drawing.Point(14, 28);
            this.mLabStandyStatus.Name = "mLabStandyStatus";
            this.mLabStandyStatus.Size = new System.Drawing.Size(124, 20);
            this.mLabStandyStatus.TabIndex = 0;
            this.mLabStandyStatus.Text = "Standby Status";
            this.mLabStandyStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mComLEDStandbySataus
            // 
            this.mComLEDStandbySataus.BackColor = System.Drawing.Color.White;
            this.mComLEDStandbySataus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComLEDStandbySataus.ForeColor = System.Drawing.Color.Black;
            this.mComLEDStandbySataus.FormattingEnabled = true;
            this.mComLEDStandbySataus.Location = new System.Drawing.Point(140, 25);
            this.mComLEDStandbySataus.Name = "mComLEDStandbySataus";
            this.mComLEDStandbySataus.Size = new System.Drawing.Size(130, 25);
            this.mComLEDStandbySataus.TabIndex = 1;
            // 
            // mLabReadCardStatus
            // 
            this.mLabReadCardStatus.Location = new System.Drawing.Point(14, 60);
            this.mLabReadCardStatus.Name = "mLabReadCardStatus";
            this.mLabReadCardStatus.Size = new System.Drawing.Size(124, 20);
            this.mLabReadCardStatus.TabIndex = 2;
            this.mLabReadCardStatus.Text = "Read Card Status";
            this.mLabReadCardStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mComLEDReadCardStatus
            // 
            this.mComLEDReadCardStatus.BackColor = System.Drawing.Color.White;
            this.mComLEDReadCardStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComLEDReadCardStatus.ForeColor = System.Drawing.Color.Black;
            this.mComLEDReadCardStatus.FormattingEnabled = true;
            this.mComLEDReadCardStatus.Location = new System.Drawing.Point(140, 57);
            this.mComLEDReadCardStatus.Name = "mComLEDReadCardStatus";
            this.mComLEDReadCardStatus.Size = new System.Drawing.Size(130, 25);
            this.mComLEDReadCardStatus.TabIndex = 3;
            // 
            // mTabSystemSettings
            // 
            this.mTabSystemSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mTabSystemSettings.Controls.Add(this.mGroupSystemSettings);
            this.mTabSystemSettings.ForeColor = System.Drawing.Color.White;
            this.mTabSystemSettings.Location = new System.Drawing.Point(4, 26);
            this.mTabSystemSettings.Name = "mTabSystemSettings";
            this.mTabSystemSettings.Padding = new System.Windows.Forms.Padding(3);
            this.mTabSystemSettings.Size = new System.Drawing.Size(738, 310);
            this.mTabSystemSettings.TabIndex = 2;
            this.mTabSystemSettings.Text = "System Settings";
            // 
            // mGroupSystemSettings
            // 
            this.mGroupSystemSettings.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupSystemSettings.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupSystemSettings.Controls.Add(this.mGroupTranmissionModeSwitch);
            this.mGroupSystemSettings.Controls.Add(this.mGroupReaderOutputMode);
            this.mGroupSystemSettings.ForeColor = System.Drawing.Color.White;
            this.mGroupSystemSettings.Location = new System.Drawing.Point(6, 4);
            this.mGroupSystemSettings.Name = "mGroupSystemSettings";
            this.mGroupSystemSettings.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupSystemSettings.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupSystemSettings.Size = new System.Drawing.Size(722, 116);
            this.mGroupSystemSettings.TabIndex = 0;
            this.mGroupSystemSettings.TabStop = false;
            this.mGroupSystemSettings.Text = "System Settings";
            this.mGroupSystemSettings.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupSystemSettings.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupSystemSettings.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mGroupTranmissionModeSwitch
            // 
            this.mGroupTranmissionModeSwitch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTranmissionModeSwitch.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupTranmissionModeSwitch.Controls.Add(this.mRBtnOrdinaryMode);
            this.mGroupTranmissionModeSwitch.Controls.Add(this.mRBtnTransmissionMode);
            this.mGroupTranmissionModeSwitch.ForeColor = System.Drawing.Color.White;
            this.mGroupTranmissionModeSwitch.Location = new System.Drawing.Point(12, 28);
            this.mGroupTranmissionModeSwitch.Name = "mGroupTranmissionModeSwitch";
            this.mGroupTranmissionModeSwitch.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTranmissionModeSwitch.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupTranmissionModeSwitch.Size = new System.Drawing.Size(340, 74);
            this.mGroupTranmissionModeSwitch.TabIndex = 0;
            this.mGroupTranmissionModeSwitch.TabStop = false;
            this.mGroupTranmissionModeSwitch.Text = "Transmission Mode Switch";
            this.mGroupTranmissionModeSwitch.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTranmissionModeSwitch.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupTranmissionModeSwitch.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mRBtnOrdinaryMode
            // 
            this.mRBtnOrdinaryMode.AutoSize = true;
            this.mRBtnOrdinaryMode.Checked = true;
            this.mRBtnOrdinaryMode.Location = new System.Drawing.Point(14, 32);
            this.mRBtnOrdinaryMode.Name = "mRBtnOrdinaryMode";
            this.mRBtnOrdinaryMode.Size = new System.Drawing.Size(118, 21);
            this.mRBtnOrdinaryMode.TabIndex = 0;
            this.mRBtnOrdinaryMode.TabStop = true;
            this.mRBtnOrdinaryMode.Text = "Ordinary Mode";
            this.mRBtnOrdinaryMode.UseVisualStyleBackColor = true;
            // 
            // mRBtnTransmissionMode
            // 
            this.mRBtnTransmissionMode.AutoSize = true;
            this.mRBtnTransmissionMode.Location = new System.Drawing.Point(170, 32);
            this.mRBtnTransmissionMode.Name = "mRBtnTransmissionMode";
            this.mRBtnTransmissionMode.Size = new System.Drawing.Size(141, 21);
            this.mRBtnTransmissionMode.TabIndex = 1;
            this.mRBtnTransmissionMode.Text = "Transmission Mode";
            this.mRBtnTransmissionMode.UseVisualStyleBackColor = true;
            // 
            // mGroupReaderOutputMode
            // 
            this.mGroupReaderOutputMode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupReaderOutputMode.BorderColor = System.Drawing.Color.Gainsboro;
            this.mGroupReaderOutputMode.Controls.Add(this.mRBtnWgMode);
            this.mGroupReaderOutputMode.Controls.Add(this.mRBtnRs485Mode);
            this.mGroupReaderOutputMode.Controls.Add(this.mRBtnTcpMode);
            this.mGroupReaderOutputMode.ForeColor = System.Drawing.Color.White;
            this.mGroupReaderOutputMode.Location = new System.Drawing.Point(366, 28);
            this.mGroupReaderOutputMode.Name = "mGroupReaderOutputMode";
            this.mGroupReaderOutputMode.RectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupReaderOutputMode.RoundStyle = CCWin.SkinClass.RoundStyle.All;
            this.mGroupReaderOutputMode.Size = new System.Drawing.Size(344, 74);
            this.mGroupReaderOutputMode.TabIndex = 1;
            this.mGroupReaderOutputMode.TabStop = false;
            this.mGroupReaderOutputMode.Text = "Reader Output Mode";
            this.mGroupReaderOutputMode.TitleBorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupReaderOutputMode.TitleRectBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mGroupReaderOutputMode.TitleRoundStyle = CCWin.SkinClass.RoundStyle.All;
            // 
            // mRBtnWgMode
            // 
            this.mRBtnWgMode.AutoSize = true;
            this.mRBtnWgMode.Checked = true;
            this.mRBtnWgMode.Location = new System.Drawing.Point(8, 32);
            this.mRBtnWgMode.Name = "mRBtnWgMode";
            this.mRBtnWgMode.Size = new System.Drawing.Size(85, 21);
            this.mRBtnWgMode.TabIndex = 0;
            this.mRBtnWgMode.TabStop = true;
            this.mRBtnWgMode.Text = "Wiegand";
            this.mRBtnWgMode.UseVisualStyleBackColor = true;
            // 
            // mRBtnRs485Mode
            // 
            this.mRBtnRs485Mode.AutoSize = true;
            this.mRBtnRs485Mode.Location = new System.Drawing.Point(128, 32);
            this.mRBtnRs485Mode.Name = "mRBtnRs485Mode";
            this.mRBtnRs485Mode.Size = new System.Drawing.Size(66, 21);
            this.mRBtnRs485Mode.TabIndex = 1;
            this.mRBtnRs485Mode.Text = "RS485";
            this.mRBtnRs485Mode.UseVisualStyleBackColor = true;
            // 
            // mRBtnTcpMode
            // 
            this.mRBtnTcpMode.AutoSize = true;
            this.mRBtnTcpMode.Location = new System.Drawing.Point(236, 32);
            this.mRBtnTcpMode.Name = "mRBtnTcpMode";
            this.mRBtnTcpMode.Size = new System.Drawing.Size(50, 21);
            this.mRBtnTcpMode.TabIndex = 2;
            this.mRBtnTcpMode.Text = "TCP";
            this.mRBtnTcpMode.UseVisualStyleBackColor = true;
            // 
            // mListView
            // 
            this.mListView.BackColor = System.Drawing.Color.White;
            this.mListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.mListNo,
            this.mListCardNumber,
            this.mListSuccessTime,
            this.mListEpcLength,
            this.mListEpcData});
            this.mListView.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mListView.ForeColor = System.Drawing.Color.Black;
            this.mListView.FullRowSelect = true;
            this.mListView.GridLines = true;
            this.mListView.HideSelection = false;
            this.mListView.Location = new System.Drawing.Point(6, 352);
            this.mListView.MultiSelect = false;
            this.mListView.Name = "mListView";
            this.mListView.Size = new System.Drawing.Size(988, 262);
            this.mListView.TabIndex = 8;
            this.mListView.UseCompatibleStateImageBehavior = false;
            this.mListView.View = System.Windows.Forms.View.Details;
            // 
            // mListNo
            // 
            this.mListNo.Text = "No.";
            this.mListNo.Width = 60;
            // 
            // mListCardNumber
            // 
            this.mListCardNumber.Text = "Card Number";
            this.mListCardNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mListCardNumber.Width = 250;
            // 
            // mListSuccessTime
            // 
            this.mListSuccessTime.Text = "Read Count";
            this.mListSuccessTime.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mListSuccessTime.Width = 110;
            // 
            // mListEpcLength
            // 
            this.mListEpcLength.Text = "EPC Length";
            this.mListEpcLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.mListEpcLength.Width = 100;
            // 
            // mListEpcData
            // 
            this.mListEpcData.Text = "EPC Data";
            this.mListEpcData.Width = 440;
            // 
            // mLabStatus
            // 
            this.mLabStatus.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mLabStatus.ForeColor = System.Drawing.Color.White;
            this.mLabStatus.Location = new System.Drawing.Point(6, 620);
            this.mLabStatus.Name = "mLabStatus";
            this.mLabStatus.Size = new System.Drawing.Size(988, 24);
            this.mLabStatus.TabIndex = 9;
            this.mLabStatus.Text = "";
            this.mLabStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mContextMenu
            // 
            this.mContextMenu.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mRBtnSetConfigure,
            this.mRBtnDeleteRecord,
            this.mRBtnChangeLanguage,
            this.mRBtnHelp,
            this.mRBtnAbout,
            this.mRBtnUpgrade,
            this.mRBtnSerialportAssistant,
            this.mRBtnTcpAssistant});
            this.mContextMenu.Name = "mContextMenu";
            this.mContextMenu.Size = new System.Drawing.Size(201, 180);
            // 
            // mRBtnSetConfigure
            // 
            this.mRBtnSetConfigure.Name = "mRBtnSetConfigure";
            this.mRBtnSetConfigure.Size = new System.Drawing.Size(200, 22);
            this.mRBtnSetConfigure.Text = "Configure";
            this.mRBtnSetConfigure.Click += new System.EventHandler(this.mRBtnSetConfigure_Click);
            // 
            // mRBtnDeleteRecord
            // 
            this.mRBtnDeleteRecord.Name = "mRBtnDeleteRecord";
            this.mRBtnDeleteRecord.Size = new System.Drawing.Size(200, 22);
            this.mRBtnDeleteRecord.Text = "Delete Record";
            this.mRBtnDeleteRecord.Click += new System.EventHandler(this.mRBtnDeleteRecord_Click);
            // 
            // mRBtnChangeLanguage
            // 
            this.mRBtnChangeLanguage.Name = "mRBtnChangeLanguage";
            this.mRBtnChangeLanguage.Size = new System.Drawing.Size(200, 22);
            this.mRBtnChangeLanguage.Text = "Language";
            this.mRBtnChangeLanguage.Click += new System.EventHandler(this.mRBtnChangeLanguage_Click);
            // 
            // mRBtnHelp
            // 
            this.mRBtnHelp.Name = "mRBtnHelp";
            this.mRBtnHelp.Size = new System.Drawing.Size(200, 22);
            this.mRBtnHelp.Text = "Help";
            this.mRBtnHelp.Click += new System.EventHandler(this.mRBtnHelp_Click);
            // 
            // mRBtnAbout
            // 
            this.mRBtnAbout.Name = "mRBtnAbout";
            this.mRBtnAbout.Size = new System.Drawing.Size(200, 22);
            this.mRBtnAbout.Text = "About";
            this.mRBtnAbout.Click += new System.EventHandler(this.mRBtnAbout_Click);
            // 
            // mRBtnUpgrade
            // 
            this.mRBtnUpgrade.Name = "mRBtnUpgrade";
            this.mRBtnUpgrade.Size = new System.Drawing.Size(200, 22);
            this.mRBtnUpgrade.Text = "Upgrade";
            this.mRBtnUpgrade.Click += new System.EventHandler(this.mRBtnUpgrade_Click);
            // 
            // mRBtnSerialportAssistant
            // 
            this.mRBtnSerialportAssistant.Name = "mRBtnSerialportAssistant";
            this.mRBtnSerialportAssistant.Size = new System.Drawing.Size(200, 22);
            this.mRBtnSerialportAssistant.Text = "Serial Port Assistant";
            this.mRBtnSerialportAssistant.Click += new System.EventHandler(this.mRBtnSerialportAssistant_Click);
            // 
            // mRBtnTcpAssistant
            // 
            this.mRBtnTcpAssistant.Name = "mRBtnTcpAssistant";
            this.mRBtnTcpAssistant.Size = new System.Drawing.Size(200, 22);
            this.mRBtnTcpAssistant.Text = "TCP Assistant";
            this.mRBtnTcpAssistant.Click += new System.EventHandler(this.mRBtnTcpAssistant_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.ContextMenuStrip = this.mContextMenu;
            this.Controls.Add(this.mGroupReaderConnection);
            this.Controls.Add(this.mLabDemoverion);
            this.Controls.Add(this.mLabDemoVersion);
            this.Controls.Add(this.mLabFirmwareVersion);
            this.Controls.Add(this.mLabFirVersion);
            this.Controls.Add(this.mLabReaderType);
            this.Controls.Add(this.mLabIsEncryptedReader);
            this.Controls.Add(this.mTab);
            this.Controls.Add(this.mListView);
            this.Controls.Add(this.mLabStatus);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "UHF Reader Configuration";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.mGroupReaderConnection.ResumeLayout(false);
            this.mTab.ResumeLayout(false);
            this.mTabWiegandSettings.ResumeLayout(false);
            this.mGroupWorkMode.ResumeLayout(false);
            this.mGroupWorkMode.PerformLayout();
            this.mGroupRFSetting.ResumeLayout(false);
            this.mGroupRFSetting.PerformLayout();
            this.mGroupReaderIndicator.ResumeLayout(false);
            this.mGroupReaderIndicator.PerformLayout();
            this.mGroupTagReadinfInterval.ResumeLayout(false);
            this.mGroupTagReadinfInterval.PerformLayout();
            this.mGroupWiegandOutputSettings.ResumeLayout(false);
            this.mGroupWiegandOutputSettings.PerformLayout();
            this.mGroupOutputTime.ResumeLayout(false);
            this.mGroupOutputTime.PerformLayout();
            this.mGroupWiegandFormat.ResumeLayout(false);
            this.mGroupWiegandFormat.PerformLayout();
            this.mTabRS485Settings.ResumeLayout(false);
            this.mGroupBaudrateSettings.ResumeLayout(false);
            this.mGroupBaudrateSettings.PerformLayout();
            this.mGroupDeviceAddress.ResumeLayout(false);
            this.mGroupDeviceAddress.PerformLayout();
            this.mGroupRS485WorkMode.ResumeLayout(false);
            this.mGroupRS485WorkMode.PerformLayout();
            this.mGroupRS48OutputSettings.ResumeLayout(false);
            this.mGroupRS48OutputSettings.PerformLayout();
            this.mGroupLEDSettings.ResumeLayout(false);
            this.mGroupLEDSettings.PerformLayout();
            this.mTabSystemSettings.ResumeLayout(false);
            this.mGroupSystemSettings.ResumeLayout(false);
            this.mGroupTranmissionModeSwitch.ResumeLayout(false);
            this.mGroupTranmissionModeSwitch.PerformLayout();
            this.mGroupReaderOutputMode.ResumeLayout(false);
            this.mGroupReaderOutputMode.PerformLayout();
            this.mContextMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private CCWin.SkinControl.SkinGroupBox mGroupReaderConnection;
        private CCWin.SkinControl.SkinButton mBtnConnect;
        private CCWin.SkinControl.SkinButton mBtnDisConnect;
        private CCWin.SkinControl.SkinButton mBtnReadConfiger;
        private CCWin.SkinControl.SkinButton mBtnSave;
        private CCWin.SkinControl.SkinButton mBtnReadTag;
        private CCWin.SkinControl.SkinButton mBtnFactoryDefault;
        private CCWin.SkinControl.SkinButton mBtnImportSettings;
        private CCWin.SkinControl.SkinButton mBtnExportSettings;
        private System.Windows.Forms.Label mLabDemoverion;
        private System.Windows.Forms.Label mLabDemoVersion;
        private System.Windows.Forms.Label mLabFirmwareVersion;
        private System.Windows.Forms.Label mLabFirVersion;
        private System.Windows.Forms.Label mLabReaderType;
        private System.Windows.Forms.Label mLabIsEncryptedReader;
        private System.Windows.Forms.TabControl mTab;
        private System.Windows.Forms.TabPage mTabWiegandSettings;
        private CCWin.SkinControl.SkinGroupBox mGroupWorkMode;
        private System.Windows.Forms.RadioButton mRBtnReadAlways;
        private System.Windows.Forms.RadioButton mRBtnReadByTrigger;
        private System.Windows.Forms.Label mLabReadTime;
        private System.Windows.Forms.TextBox mTextReadTime;
        private CCWin.SkinControl.SkinGroupBox mGroupRFSetting;
        private System.Windows.Forms.Label mLabPower;
        private System.Windows.Forms.ComboBox mComPower;
        private System.Windows.Forms.Label mLabFreq;
        private System.Windows.Forms.ComboBox mComStartFreq;
        private System.Windows.Forms.Label mLabTo;
        private System.Windows.Forms.ComboBox mComEndFreq;
        private CCWin.SkinControl.SkinGroupBox mGroupReaderIndicator;
        private System.Windows.Forms.CheckBox mCBtnBuzzer;
        private System.Windows.Forms.CheckBox mCBtnLedSwitch;
        private CCWin.SkinControl.SkinGroupBox mGroupTagReadinfInterval;
        private System.Windows.Forms.Label mLabTagReadingInterval;
        private System.Windows.Forms.TextBox mTextReadInterValTime;
        private CCWin.SkinControl.SkinGroupBox mGroupWiegandOutputSettings;
        private System.Windows.Forms.RadioButton mRBtnForwradOutput;
        private System.Windows.Forms.RadioButton mRBtnInvertedOutput;
        private CCWin.SkinControl.SkinGroupBox mGroupOutputTime;
        private System.Windows.Forms.Label mLabOutputTime;
        private System.Windows.Forms.TextBox mTextOputTime;
        private CCWin.SkinControl.SkinGroupBox mGroupWiegandFormat;
        private System.Windows.Forms.Label mLabWgMode;
        private System.Windows.Forms.ComboBox mComWgMode;
        private System.Windows.Forms.Label mLabStartBytes;
        private System.Windows.Forms.ComboBox mComStartBytes;
        private System.Windows.Forms.TabPage mTabRS485Settings;
        private CCWin.SkinControl.SkinGroupBox mGroupBaudrateSettings;
        private System.Windows.Forms.Label mLabBaudrate;
        private System.Windows.Forms.ComboBox mComBaudrate;
        private CCWin.SkinControl.SkinGroupBox mGroupDeviceAddress;
        private System.Windows.Forms.Label mLabAddress;
        private System.Windows.Forms.TextBox mTextAddress;
        private CCWin.SkinControl.SkinGroupBox mGroupRS485WorkMode;
        private System.Windows.Forms.RadioButton mRBtnPollingMode;
        private System.Windows.Forms.RadioButton mRBtnAutoWork;
        private CCWin.SkinControl.SkinGroupBox mGroupRS48OutputSettings;
        private System.Windows.Forms.RadioButton mRBtnRS485ForwardOutput;
        private System.Windows.Forms.RadioButton mRBtnRS485InvertedOutput;
        private System.Windows.Forms.Label mLabRS485OutputLength;
        private System.Windows.Forms.ComboBox mComRS485OutputLength;
        private System.Windows.Forms.Label mLabRS485StartByte;
        private System.Windows.Forms.ComboBox mComRS485StartByte;
        private CCWin.SkinControl.SkinGroupBox mGroupLEDSettings;
        private System.Windows.Forms.Label mLabStandyStatus;
        private System.Windows.Forms.ComboBox mComLEDStandbySataus;
        private System.Windows.Forms.Label mLabReadCardStatus;
        private System.Windows.Forms.ComboBox mComLEDReadCardStatus;
        private System.Windows.Forms.TabPage mTabSystemSettings;
        private CCWin.SkinControl.SkinGroupBox mGroupSystemSettings;
        private CCWin.SkinControl.SkinGroupBox mGroupTranmissionModeSwitch;
        private System.Windows.Forms.RadioButton mRBtnOrdinaryMode;
        private System.Windows.Forms.RadioButton mRBtnTransmissionMode;
        private CCWin.SkinControl.SkinGroupBox mGroupReaderOutputMode;
        private System.Windows.Forms.RadioButton mRBtnWgMode;
        private System.Windows.Forms.RadioButton mRBtnRs485Mode;
        private System.Windows.Forms.RadioButton mRBtnTcpMode;
        private DoubleBufferListView mListView;
        private System.Windows.Forms.ColumnHeader mListNo;
        private System.Windows.Forms.ColumnHeader mListCardNumber;
        private System.Windows.Forms.ColumnHeader mListSuccessTime;
        private System.Windows.Forms.ColumnHeader mListEpcLength;
        private System.Windows.Forms.ColumnHeader mListEpcData;
        private System.Windows.Forms.Label mLabStatus;
        private System.Windows.Forms.ContextMenuStrip mContextMenu;
        private System.Windows.Forms.ToolStripMenuItem mRBtnSetConfigure;
        private System.Windows.Forms.ToolStripMenuItem mRBtnDeleteRecord;
        private System.Windows.Forms.ToolStripMenuItem mRBtnChangeLanguage;
        private System.Windows.Forms.ToolStripMenuItem mRBtnHelp;
        private System.Windows.Forms.ToolStripMenuItem mRBtnAbout;
        private System.Windows.Forms.ToolStripMenuItem mRBtnUpgrade;
        private System.Windows.Forms.ToolStripMenuItem mRBtnSerialportAssistant;
        private System.Windows.Forms.ToolStripMenuItem mRBtnTcpAssistant;
    }
}
