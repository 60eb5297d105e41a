/*
 * Shows a fixed-size About dialog: the constructor builds the designer controls, then InitUI
 * replaces their placeholder texts with the localized title and the software name and version from
 * the resources.
 */
using System;
using System.Windows.Forms;

namespace MI610ThirdEdition.FormUI
{
    /// <summary>
    /// 关于对话框：显示软件名称和版本号
    /// </summary>
    public partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            InitUI();
        }

        private void InitUI()
        {
            this.Text = MulitLanguages.RMENU_ABOUT;
            mLabSoftwareName.Text = Properties.Resources.mStrSoftwareName;
            mLabVersion.Text = Properties.Resources.mStrVersion;
        }

        #region ====按钮事件====
        private void mBtnOK_Click(object sender, EventArgs e)
        {
            // Setting the result before Close lets a ShowDialog caller read OK.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        #endregion
    }
}
