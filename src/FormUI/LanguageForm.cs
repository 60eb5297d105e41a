/*
 * Lets the user pick one of three language codes and saves the choice through
 * MulitLanguages.SetLanguage only when it differs from the current code and the user confirms. The
 * constructor stores the current code before the controls exist. The Load handler checks the
 * matching radio button, and OK maps the checked button back to a code by position. The dialog
 * ends with OK only after a successful save and with Cancel when nothing changed; a declined
 * confirmation or a failed save keeps it open.
 */
using System;
using System.Windows.Forms;

namespace MI610ThirdEdition.FormUI
{
    /// <summary>
    /// 语言设置对话框。选择新的语言后写入设置文件并返回 DialogResult.OK，由 Form1 重启程序。
    /// </summary>
    public partial class LanguageForm : Form
    {
        /// <summary>
        /// 语言代码，顺序与单选按钮一致
        /// </summary>
        private static readonly string[] mLanguageCodes = { "en", "cn", "other" };

        /// <summary>
        /// 当前语言设置(可能为 null 或未知值)
        /// </summary>
        private string mCurrentLanguage;

        public LanguageForm(string current)
        {
            mCurrentLanguage = current;
            InitializeComponent();
            InitUI();
        }

        private void InitUI()
        {
            this.Text = MulitLanguages.LANGUAGE_TITLE;
            mLabLanguage.Text = MulitLanguages.LANGUAGE_LABEL;
            mRBtnEnglish.Text = "English";
            mRBtnChinese.Text = "中文";
            mRBtnOther.Text = MulitLanguages.LANGUAGE_OTHER;
        }

        /// <summary>
        /// GetSelectedLanguage and LanguageForm_Load both index mLanguageCodes by position in this
        /// array, so a new language must be added to both at the same index.
        /// </summary>
        private RadioButton[] GetLanguageButtons()
        {
            return new RadioButton[] { mRBtnEnglish, mRBtnChinese, mRBtnOther };
        }

        /// <summary>
        /// 当前选中的语言代码，未选中返回 null
        /// </summary>
        private string GetSelectedLanguage()
        {
            RadioButton[] buttons = GetLanguageButtons();
            for (int i = 0; i < buttons.Length; i++)
            {
                if (buttons[i].Checked)
                {
                    return mLanguageCodes[i];
                }
            }
            return null;
        }

        private void LanguageForm_Load(object sender, EventArgs e)
        {
            // Array.IndexOf uses string equality, so "cn" gives 1 and checks mRBtnChinese, while
            // null or an unlisted code such as "fr" gives -1.
            int index = Array.IndexOf(mLanguageCodes, mCurrentLanguage);
            if (index < 0)
            {
                // 未知的语言设置(包括读取失败的 null)，不选中任何一项
                MessageBox.Show(MulitLanguages.MESSAGE_UNKNOW_LANGUAGE_NOSET);
                return;
            }
            GetLanguageButtons()[index].Checked = true;
        }

        #region ====按钮事件====
        private void mBtnOK_Click(object sender, EventArgs e)
        {
            string code = GetSelectedLanguage();
            // For example, current "en" with Chinese checked gives "cn" and goes on to the
            // confirmation; current null with no button checked gives null and Cancel.
            if (code == null || code == mCurrentLanguage)
            {
                // 语言未改变，不需要重启
                CloseWithResult(DialogResult.Cancel);
                return;
            }
            if (MessageBox.Show(MulitLanguages.MESSAGE_CHANGE_LANGUAGE_TIPS, "", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                // 用户取消，留在对话框中
                return;
            }
            try
            {
                MulitLanguages.SetLanguage(code);
            }
            catch (Exception ex)
            {
                // 设置文件写入失败，不重启
                MessageBox.Show(ex.Message);
                return;
            }
            CloseWithResult(DialogResult.OK);
        }
        #endregion

        /// <summary>
        /// 模态显示时设置 DialogResult 即关闭窗口；非模态显示时还需调用 Close
        /// </summary>
        private void CloseWithResult(DialogResult result)
        {
            this.DialogResult = result;
            if (!this.Modal)
            {
                this.Close();
            }
        }
    }
}
