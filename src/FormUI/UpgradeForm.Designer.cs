namespace MI610ThirdEdition.FormUI
{
    partial class UpgradeForm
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
            this.mGroupFirmData = new System.Windows.Forms.GroupBox();
            this.mLabFilePath = new System.Windows.Forms.Label();
            this.mTextFilePath = new System.Windows.Forms.TextBox();
            this.mLabFileSize = new System.Windows.Forms.Label();
            this.mTextFileSize = new System.Windows.Forms.TextBox();
            this.mBtnOpenFile = new System.Windows.Forms.Button();
            this.mProgressBar = new System.Windows.Forms.ProgressBar();
            this.mBtnStart = new System.Windows.Forms.Button();
            this.mGroupFirmData.SuspendLayout();
            this.SuspendLayout();
            // 
            // mGroupFirmData
            // 
            this.mGroupFirmData.Controls.Add(this.mLabFilePath);
            this.mGroupFirmData.Controls.Add(this.mTextFilePath);
            this.mGroupFirmData.Controls.Add(this.mLabFileSize);
            this.mGroupFirmData.Controls.Add(this.mTextFileSize);
            this.mGroupFirmData.Controls.Add(this.mBtnOpenFile);
            this.mGroupFirmData.ForeColor = System.Drawing.Color.White;
            this.mGroupFirmData.Location = new System.Drawing.Point(12, 8);
            this.mGroupFirmData.Name = "mGroupFirmData";
            this.mGroupFirmData.Size = new System.Drawing.Size(496, 116);
            this.mGroupFirmData.TabIndex = 0;
            this.mGroupFirmData.TabStop = false;
            this.mGroupFirmData.Text = "Firmware Data";
            // 
            // mLabFilePath
            // 
            this.mLabFilePath.ForeColor = System.Drawing.Color.White;
            this.mLabFilePath.Location = new System.Drawing.Point(12, 28);
            this.mLabFilePath.Name = "mLabFilePath";
            this.mLabFilePath.Size = new System.Drawing.Size(80, 23);
            this.mLabFilePath.TabIndex = 0;
            this.mLabFilePath.Text = "File Path";
            this.mLabFilePath.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mTextFilePath
            // 
            this.mTextFilePath.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mTextFilePath.ForeColor = System.Drawing.Color.Black;
            this.mTextFilePath.Location = new System.Drawing.Point(96, 28);
            this.mTextFilePath.Name = "mTextFilePath";
            this.mTextFilePath.ReadOnly = true;
            this.mTextFilePath.Size = new System.Drawing.Size(384, 23);
            this.mTextFilePath.TabIndex = 1;
            // 
            // mLabFileSize
            // 
            this.mLabFileSize.ForeColor = System.Drawing.Color.White;
            this.mLabFileSize.Location = new System.Drawing.Point(12, 68);
            this.mLabFileSize.Name = "mLabFileSize";
            this.mLabFileSize.Size = new System.Drawing.Size(80, 23);
            this.mLabFileSize.TabIndex = 2;
            this.mLabFileSize.Text = "File Size";
            this.mLabFileSize.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mTextFileSize
            // 
            this.mTextFileSize.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mTextFileSize.ForeColor = System.Drawing.Color.Black;
            this.mTextFileSize.Location = new System.Drawing.Point(96, 68);
            this.mTextFileSize.Name = "mTextFileSize";
            this.mTextFileSize.ReadOnly = true;
            this.mTextFileSize.Size = new System.Drawing.Size(160, 23);
            this.mTextFileSize.TabIndex = 3;
            // 
            // mBtnOpenFile
            // 
            this.mBtnOpenFile.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mBtnOpenFile.ForeColor = System.Drawing.Color.Black;
            this.mBtnOpenFile.Location = new System.Drawing.Point(360, 64);
            this.mBtnOpenFile.Name = "mBtnOpenFile";
            this.mBtnOpenFile.Size = new System.Drawing.Size(120, 30);
            this.mBtnOpenFile.TabIndex = 4;
            this.mBtnOpenFile.Text = "Open File";
            this.mBtnOpenFile.UseVisualStyleBackColor = false;
            this.mBtnOpenFile.Click += new System.EventHandler(this.mBtnOpenFile_Click);
            // 
            // mProgressBar
            // 
            this.mProgressBar.Location = new System.Drawing.Point(12, 138);
            this.mProgressBar.Maximum = 100;
            this.mProgressBar.Name = "mProgressBar";
            this.mProgressBar.Size = new System.Drawing.Size(366, 30);
            this.mProgressBar.TabIndex = 1;
            // 
            // mBtnStart
            // 
            this.mBtnStart.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mBtnStart.ForeColor = System.Drawing.Color.Black;
            this.mBtnStart.Location = new System.Drawing.Point(388, 138);
            this.mBtnStart.Name = "mBtnStart";
            this.mBtnStart.Size = new System.Drawing.Size(120, 30);
            this.mBtnStart.TabIndex = 2;
            this.mBtnStart.Text = "Start";
            this.mBtnStart.UseVisualStyleBackColor = false;
            this.mBtnStart.Click += new System.EventHandler(this.mBtnStart_Click);
            // 
            // UpgradeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.ClientSize = new System.Drawing.Size(520, 184);
            this.Controls.Add(this.mBtnStart);
            this.Controls.Add(this.mProgressBar);
            this.Controls.Add(this.mGroupFirmData);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UpgradeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "UpgradeForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UpgradeForm_FormClosing);
            this.mGroupFirmData.ResumeLayout(false);
            this.mGroupFirmData.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox mGroupFirmData;
        private System.Windows.Forms.Label mLabFilePath;
        private System.Windows.Forms.TextBox mTextFilePath;
        private System.Windows.Forms.Label mLabFileSize;
        private System.Windows.Forms.TextBox mTextFileSize;
        private System.Windows.Forms.Button mBtnOpenFile;
        private System.Windows.Forms.ProgressBar mProgressBar;
        private System.Windows.Forms.Button mBtnStart;
    }
}
