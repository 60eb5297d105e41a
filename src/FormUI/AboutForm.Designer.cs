namespace MI610ThirdEdition.FormUI
{
    partial class AboutForm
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
            this.mLabSoftwareName = new System.Windows.Forms.Label();
            this.mLabVersion = new System.Windows.Forms.Label();
            this.mBtnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mLabSoftwareName
            // 
            this.mLabSoftwareName.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.mLabSoftwareName.ForeColor = System.Drawing.Color.White;
            this.mLabSoftwareName.Location = new System.Drawing.Point(12, 20);
            this.mLabSoftwareName.Name = "mLabSoftwareName";
            this.mLabSoftwareName.Size = new System.Drawing.Size(336, 28);
            this.mLabSoftwareName.TabIndex = 0;
            this.mLabSoftwareName.Text = "Software";
            this.mLabSoftwareName.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mLabVersion
            // 
            this.mLabVersion.ForeColor = System.Drawing.Color.White;
            this.mLabVersion.Location = new System.Drawing.Point(12, 56);
            this.mLabVersion.Name = "mLabVersion";
            this.mLabVersion.Size = new System.Drawing.Size(336, 24);
            this.mLabVersion.TabIndex = 1;
            this.mLabVersion.Text = "Version";
            this.mLabVersion.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mBtnOK
            // 
            this.mBtnOK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mBtnOK.ForeColor = System.Drawing.Color.Black;
            this.mBtnOK.Location = new System.Drawing.Point(140, 96);
            this.mBtnOK.Name = "mBtnOK";
            this.mBtnOK.Size = new System.Drawing.Size(80, 30);
            this.mBtnOK.TabIndex = 2;
            this.mBtnOK.Text = "OK";
            this.mBtnOK.UseVisualStyleBackColor = false;
            this.mBtnOK.Click += new System.EventHandler(this.mBtnOK_Click);
            // 
            // AboutForm
            // 
            this.AcceptButton = this.mBtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.ClientSize = new System.Drawing.Size(360, 140);
            this.Controls.Add(this.mBtnOK);
            this.Controls.Add(this.mLabVersion);
            this.Controls.Add(this.mLabSoftwareName);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "AboutForm";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label mLabSoftwareName;
        private System.Windows.Forms.Label mLabVersion;
        private System.Windows.Forms.Button mBtnOK;
    }
}
