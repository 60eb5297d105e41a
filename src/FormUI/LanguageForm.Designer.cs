namespace MI610ThirdEdition.FormUI
{
    partial class LanguageForm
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
            this.mLabLanguage = new System.Windows.Forms.Label();
            this.mRBtnEnglish = new System.Windows.Forms.RadioButton();
            this.mRBtnChinese = new System.Windows.Forms.RadioButton();
            this.mRBtnOther = new System.Windows.Forms.RadioButton();
            this.mBtnOK = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // mLabLanguage
            // 
            this.mLabLanguage.ForeColor = System.Drawing.Color.White;
            this.mLabLanguage.Location = new System.Drawing.Point(16, 16);
            this.mLabLanguage.Name = "mLabLanguage";
            this.mLabLanguage.Size = new System.Drawing.Size(288, 22);
            this.mLabLanguage.TabIndex = 4;
            this.mLabLanguage.Text = "Language";
            // 
            // mRBtnEnglish
            // 
            this.mRBtnEnglish.ForeColor = System.Drawing.Color.White;
            this.mRBtnEnglish.Location = new System.Drawing.Point(32, 46);
            this.mRBtnEnglish.Name = "mRBtnEnglish";
            this.mRBtnEnglish.Size = new System.Drawing.Size(272, 24);
            this.mRBtnEnglish.TabIndex = 1;
            this.mRBtnEnglish.Text = "English";
            this.mRBtnEnglish.UseVisualStyleBackColor = true;
            // 
            // mRBtnChinese
            // 
            this.mRBtnChinese.ForeColor = System.Drawing.Color.White;
            this.mRBtnChinese.Location = new System.Drawing.Point(32, 74);
            this.mRBtnChinese.Name = "mRBtnChinese";
            this.mRBtnChinese.Size = new System.Drawing.Size(272, 24);
            this.mRBtnChinese.TabIndex = 2;
            this.mRBtnChinese.Text = "中文";
            this.mRBtnChinese.UseVisualStyleBackColor = true;
            // 
            // mRBtnOther
            // 
            this.mRBtnOther.ForeColor = System.Drawing.Color.White;
            this.mRBtnOther.Location = new System.Drawing.Point(32, 102);
            this.mRBtnOther.Name = "mRBtnOther";
            this.mRBtnOther.Size = new System.Drawing.Size(272, 24);
            this.mRBtnOther.TabIndex = 3;
            this.mRBtnOther.Text = "Other";
            this.mRBtnOther.UseVisualStyleBackColor = true;
            // 
            // mBtnOK
            // 
            this.mBtnOK.BackColor = System.Drawing.Color.WhiteSmoke;
            this.mBtnOK.ForeColor = System.Drawing.Color.Black;
            this.mBtnOK.Location = new System.Drawing.Point(120, 140);
            this.mBtnOK.Name = "mBtnOK";
            this.mBtnOK.Size = new System.Drawing.Size(80, 30);
            this.mBtnOK.TabIndex = 0;
            this.mBtnOK.Text = "OK";
            this.mBtnOK.UseVisualStyleBackColor = false;
            this.mBtnOK.Click += new System.EventHandler(this.mBtnOK_Click);
            // 
            // LanguageForm
            // 
            this.AcceptButton = this.mBtnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(93)))), ((int)(((byte)(99)))));
            this.ClientSize = new System.Drawing.Size(320, 186);
            this.Controls.Add(this.mBtnOK);
            this.Controls.Add(this.mRBtnOther);
            this.Controls.Add(this.mRBtnChinese);
            this.Controls.Add(this.mRBtnEnglish);
            this.Controls.Add(this.mLabLanguage);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LanguageForm";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LanguageForm";
            this.Load += new System.EventHandler(this.LanguageForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label mLabLanguage;
        private System.Windows.Forms.RadioButton mRBtnEnglish;
        private System.Windows.Forms.RadioButton mRBtnChinese;
        private System.Windows.Forms.RadioButton mRBtnOther;
        private System.Windows.Forms.Button mBtnOK;
    }
}
