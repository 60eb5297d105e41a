namespace MI610ThirdEdition.FormUI
{
    partial class SerailportAssistantForm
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
            this.mLabPortName = new System.Windows.Forms.Label();
            this.mComPortName = new System.Windows.Forms.ComboBox();
            this.mLabBaudrate = new System.Windows.Forms.Label();
            this.mComBaudrate = new System.Windows.Forms.ComboBox();
            this.mBtnOpenSerialport = new System.Windows.Forms.Button();
            this.mGroupCaptureData = new System.Windows.Forms.GroupBox();
            this.mTextShowData = new System.Windows.Forms.RichTextBox();
            this.mGroupCaptureData.SuspendLayout();
            this.SuspendLayout();
            // 
            // mLabPortName
            // 
            this.mLabPortName.ForeColor = System.Drawing.Color.White;
            this.mLabPortName.Location = new System.Drawing.Point(12, 16);
            this.mLabPortName.Name = "mLabPortName";
            this.mLabPortName.Size = new System.Drawing.Size(76, 25);
            this.mLabPortName.TabIndex = 0;
            this.mLabPortName.Text = "Port";
            this.mLabPortName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mComPortName
            // 
            this.mComPortName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDown;
            this.mComPortName.FormattingEnabled = true;
            this.mComPortName.Location = new System.Drawing.Point(92, 16);
            this.mComPortName.Name = "mComPortName";
            this.mComPortName.Size = new System.Drawing.Size(160, 25);
            this.mComPortName.TabIndex = 1;
            // 
            // mLabBaudrate
            // 
            this.mLabBaudrate.ForeColor = System.Drawing.Color.White;
            this.mLabBaudrate.Location = new System.Drawing.Point(268, 16);
            this.mLabBaudrate.Name = "mLabBaudrate";
            this.mLabBaudrate.Size = new System.Drawing.Size(76, 25);
            this.mLabBaudrate.TabIndex = 2;
            this.mLabBaudrate.Text = "Baudrate";
            this.mLabBaudrate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mComBaudrate
            // 
            this.mComBaudrate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mComBaudrate.FormattingEnabled = true;
            this.mComBaudrate.Location = new System.Drawing.Point(348, 16);
            this.mComBaudrate.Name = "mComBaudrate";
            this.mComBaudrate.Size = new System.Drawing.Size(110, 25);
            this.mComBaudrate.TabIndex = 3;
            // 
            // mBtnOpenSerialport
            // 
            this.mBtnOpenSerialport.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mBtnOpenSerialport.ForeColor = System.Drawing.Color.Black;
            this.mBtnOpenSerialport.Location = new System.Drawing.Point(476, 13);
            this.mBtnOpenSerialport.Name = "mBtnOpenSerialport";
            this.mBtnOpenSerialport.Size = new System.Drawing.Size(152, 30);
            this.mBtnOpenSerialport.TabIndex = 4;
            this.mBtnOpenSerialport.Text = "Open Serialport";
            this.mBtnOpenSerialport.UseVisualStyleBackColor = false;
            this.mBtnOpenSerialport.Click += new System.EventHandler(this.mBtnOpenSerialport_Click);
            // 
            // mGroupCaptureData
            // 
            this.mGroupCaptureData.Controls.Add(this.mTextShowData);
            this.mGroupCaptureData.ForeColor = System.Drawing.Color.White;
            this.mGroupCaptureData.Location = new System.Drawing.Point(12, 56);
            this.mGroupCaptureData.Name = "mGroupCaptureData";
            this.mGroupCaptureData.Size = new System.Drawing.Size(616, 336);
            this.mGroupCaptureData.TabIndex = 5;
            this.mGroupCaptureData.TabStop = false;
            this.mGroupCaptureData.Text = "Capture Data";
            // 
            // mTextShowData
            // 
            this.mTextShowData.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.mTextShowData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.mTextShowData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mTextShowData.ForeColor = System.Drawing.Color.Silver;
            this.mTextShowData.Name = "mTextShowData";
            this.mTextShowData.ReadOnly = true;
            this.mTextShowData.TabIndex = 0;
            this.mTextShowData.Text = "";
            // 
            // SerailportAssistantForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.ClientSize = new System.Drawing.Size(640, 404);
            this.Controls.Add(this.mGroupCaptureData);
            this.Controls.Add(this.mBtnOpenSerialport);
            this.Controls.Add(this.mComBaudrate);
            this.Controls.Add(this.mLabBaudrate);
            this.Controls.Add(this.mComPortName);
            this.Controls.Add(this.mLabPortName);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SerailportAssistantForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SerailportAssistantForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SerailportAssistantForm_FormClosing);
            this.mGroupCaptureData.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label mLabPortName;
        private System.Windows.Forms.ComboBox mComPortName;
        private System.Windows.Forms.Label mLabBaudrate;
        private System.Windows.Forms.ComboBox mComBaudrate;
        private System.Windows.Forms.Button mBtnOpenSerialport;
        private System.Windows.Forms.GroupBox mGroupCaptureData;
        private System.Windows.Forms.RichTextBox mTextShowData;
    }
}
