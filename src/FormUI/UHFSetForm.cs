/*
 * Shows an otherwise empty configuration dialog and only replaces its designer title with the
 * localized string.
 */
using System.Windows.Forms;

namespace MI610ThirdEdition.FormUI
{
    /// <summary>
    /// 配置对话框：只有标题
    /// </summary>
    public partial class UHFSetForm : Form
    {
        public UHFSetForm()
        {
            InitializeComponent();
            InitUI();
        }

        private void InitUI()
        {
            this.Text = MulitLanguages.RMENU_CONFIGURE;
        }
    }
}
