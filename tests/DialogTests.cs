using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MI610ThirdEdition.FormUI;
using NUnit.Framework;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// The dialogs of the main window's right-click menu.
    /// </summary>
    [TestFixture]
    public class DialogTests
    {
        private UiHelper mUi;

        [SetUp]
        public void SetUp()
        {
            mUi = new UiHelper();
        }

        [TearDown]
        public void TearDown()
        {
            mUi.Dispose();
        }

        [Test]
        public void MenuOpensAboutAndConfigureAndRefusesAssistantsWhileConnected()
        {
            using (Form1 form = new Form1())
            {
                form.Show();
                mUi.CloseDialogs = true;
                UiHelper.Call(form, "mRBtnAbout_Click", null, null);
                UiHelper.Call(form, "mRBtnSetConfigure_Click", null, null);
                UiHelper.Get<Button>(form, "mBtnConnect").Enabled = false;
                UiHelper.Call(form, "mRBtnSerialportAssistant_Click", null, null);
                UiHelper.Call(form, "mRBtnTcpAssistant_Click", null, null);
                form.Close();
            }
            StringAssert.Contains("UHF Demo", mUi.Messages[0]);
            StringAssert.Contains(Properties.Resources.mStrVersion, mUi.Messages[0]);
            StringAssert.StartsWith("Configure", mUi.Messages[1]);
            CollectionAssert.AreEqual(new[] { "Please Disconnect Device!", "Please Disconnect Device!" }, mUi.Messages.GetRange(2, 2));
        }

        private string LanguageSettingFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", "LanguageSetting.json"); }
        }

        private DialogResult ChooseLanguage(string current, string button)
        {
            using (LanguageForm form = new LanguageForm(current))
            {
                DialogResult result = DialogResult.None;
                form.Shown += (s, e) =>
                {
                    UiHelper.Get<RadioButton>(form, button).Checked = true;
                    UiHelper.Get<Button>(form, "mBtnOK").PerformClick();
                };
                result = form.ShowDialog();
                return result;
            }
        }

        [Test]
        public void LanguageChoiceIsWrittenOnlyWhenItChanges()
        {
            // Loading the texts writes the default setting file.
            Assert.AreEqual("en", MulitLanguages.GetCurrentLanguageSetting());
            string saved = File.ReadAllText(LanguageSettingFile);
            try
            {
                Assert.AreEqual(DialogResult.Cancel, ChooseLanguage("en", "mRBtnEnglish"));
                Assert.AreEqual(0, mUi.Messages.Count);
                Assert.AreEqual(DialogResult.OK, ChooseLanguage("en", "mRBtnChinese"));
                StringAssert.StartsWith("Change the language", mUi.Messages[0]);
                StringAssert.Contains("\"languageSetting\": \"cn\"", File.ReadAllText(LanguageSettingFile));
                Assert.AreEqual(DialogResult.OK, ChooseLanguage("xx", "mRBtnEnglish"));
                Assert.AreEqual("Unable to set unknown language!", mUi.Messages[1]);
                StringAssert.Contains("\"languageSetting\": \"en\"", File.ReadAllText(LanguageSettingFile));
            }
            finally
            {
                File.WriteAllText(LanguageSettingFile, saved);
            }
        }

        [Test]
        public void LanguageFileLackingKeysOrBrokenKeepsTheBuiltInTexts()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", "LanguageEN.json");
            Assert.AreEqual("en", MulitLanguages.GetCurrentLanguageSetting());
            string saved = File.ReadAllText(file);
            try
            {
                File.WriteAllText(file, "{ \"ButtonConnect\": \"Link\" }");
                MulitLanguages.GetLanguage("LanguageEN.json");
                Assert.AreEqual("Link", MulitLanguages.BUTTON_CONNECT);
                Assert.AreEqual("DisConnect", MulitLanguages.BUTTON_DISCONNECT);
                File.WriteAllText(file, "{ \"ButtonConnect\": ");
                MulitLanguages.GetLanguage("LanguageEN.json");
                Assert.AreEqual("Connect", MulitLanguages.BUTTON_CONNECT);
            }
            finally
            {
                File.WriteAllText(file, saved);
                MulitLanguages.GetLanguage("LanguageEN.json");
            }
        }

        [Test]
        public void UpgradeSendsTheImageToTheReader()
        {
            UiHelper.PlugReader(3);
            string file = Path.Combine(Path.GetTempPath(), "uhf-firmware.bin");
            byte[] image = new byte[1000];
            new Random(7).NextBytes(image);
            File.WriteAllBytes(file, image);
            using (UpgradeForm form = new UpgradeForm())
            {
                form.Show();
                UiHelper.Get<Button>(form, "mBtnStart").PerformClick();
                Assert.IsTrue((bool)UiHelper.Call(form, "OpenFirmwareFile", file));
                Assert.AreEqual(file, UiHelper.Get<TextBox>(form, "mTextFilePath").Text);
                StringAssert.Contains("1000", UiHelper.Get<TextBox>(form, "mTextFileSize").Text);
                UiHelper.Get<Button>(form, "mBtnStart").PerformClick();
                Assert.IsTrue(UiHelper.PumpUntil(() => mUi.Messages.Count == 2));
                UiHelper.PlugReader(null);
                UiHelper.Get<Button>(form, "mBtnStart").PerformClick();
                Assert.IsTrue(UiHelper.PumpUntil(() => mUi.Messages.Count == 3));
                form.Close();
            }
            CollectionAssert.AreEqual(new[] { "Please open bin file!", "Upgrade reader complete!", "Not Found Device!" }, mUi.Messages);
        }

        [Test]
        public void SerialportAssistantShowsEveryChunkReceived()
        {
            string near = Path.Combine(Path.GetTempPath(), "uhf-ttyA");
            string far = Path.Combine(Path.GetTempPath(), "uhf-ttyB");
            Process socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + near + " pty,raw,echo=0,link=" + far) { UseShellExecute = false });
            try
            {
                Assert.IsTrue(UiHelper.PumpUntil(() => File.Exists(near) && File.Exists(far), 5000));
                using (SerailportAssistantForm form = new SerailportAssistantForm())
                {
                    form.Show();
                    Button open = UiHelper.Get<Button>(form, "mBtnOpenSerialport");
                    UiHelper.Get<ComboBox>(form, "mComPortName").Text = Path.Combine(Path.GetTempPath(), "no-such-tty");
                    open.PerformClick();
                    UiHelper.Get<ComboBox>(form, "mComPortName").Text = near;
                    open.PerformClick();
                    Assert.AreEqual("Close Serialport", open.Text);
                    using (FileStream stream = new FileStream(far, FileMode.Open, FileAccess.Write))
                    {
                        stream.Write(new byte[] { 0xE2, 0x00, 0x34, 0x12 }, 0, 4);
                    }
                    RichTextBox data = UiHelper.Get<RichTextBox>(form, "mTextShowData");
                    Assert.IsTrue(UiHelper.PumpUntil(() => data.Text.Contains("# E2 00 34 12")), data.Text);
                    StringAssert.IsMatch(@"\[ \d{4}-\d\d-\d\d  \d\d:\d\d:\d\d\.\d{3} \]", data.Text);
                    open.PerformClick();
                    Assert.AreEqual("Open Serialport", open.Text);
                    form.Close();
                }
                CollectionAssert.AreEqual(new[] { "Open serialport failed!", "Open serialport successful!" }, mUi.Messages);
            }
            finally
            {
                socat.Kill();
                socat.WaitForExit();
            }
        }
    }
}
