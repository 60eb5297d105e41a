/*
 * Drives the main reader window through every job against the simulated reader, which the
 * environment set by UiHelper.PlugReader selects. Each test gets a fresh form with no reader
 * plugged in, and a UiHelper whose timer closes every message box and records its text. Most
 * reader jobs end by changing the status label, so the helpers clear that label, click, then pump
 * the message loop until the expected text appears. Connect must run before any test that saves,
 * reads configuration, reads tags or imports settings.
 */
using System;
using System.IO;
using System.Windows.Forms;
using MI610ThirdEdition.Configer;
using NUnit.Framework;

[assembly: NUnit.Framework.Apartment(System.Threading.ApartmentState.STA)]

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// The main window, from start-up to every reader job, on the simulated reader.
    /// </summary>
    [TestFixture]
    public class Form1Tests
    {
        private UiHelper mUi;
        private Form1 mForm;

        [SetUp]
        public void SetUp()
        {
            // The helper is created before the form so that its timer is already running when the
            // form opens any message box.
            mUi = new UiHelper();
            // Unplugging here means that each test starts with no reader, which
            // ConnectWithoutReaderFails relies on.
            UiHelper.PlugReader(null);
            mForm = new Form1();
            mForm.Show();
            // The message loop is pumped so that the form finishes its load and first paint before
            // the tests read its controls.
            UiHelper.Pump(200);
        }

        [TearDown]
        public void TearDown()
        {
            // The form is closed before the helper's timer stops, so a message box raised while
            // the form closes still gets answered.
            mForm.Close();
            mForm.Dispose();
            mUi.Dispose();
        }

        /// <summary>
        /// Reads a private control field by name through reflection, so a renamed field fails here
        /// with a null reference.
        /// </summary>
        private T Control<T>(string name) where T : Control
        {
            return UiHelper.Get<T>(mForm, name);
        }

        private string Status
        {
            get { return Control<Label>("mLabStatus").Text; }
        }

        /// <summary>Clicks a button and waits for the status line to show the given text.</summary>
        private void ClickAndWait(string button, string status)
        {
            // Clearing the label first stops a status left over from an earlier step, such as a
            // second "Read Configuration OK!", from passing at once.
            Control<Label>("mLabStatus").Text = "";
            Control<Button>(button).PerformClick();
            // When the wait fails, the assertion message lists the status and all recorded message
            // boxes, which usually name the rejected field.
            Assert.IsTrue(UiHelper.PumpUntil(() => Status == status), "status was '" + Status + "', messages: " + string.Join("|", mUi.Messages));
        }

        /// <summary>Connects to a reader of that type fresh from the factory.</summary>
        private void Connect(int moduleType, int area = 2, params string[] epcs)
        {
            // Plugging another type in first resets the simulated reader to its factory values.
            UiHelper.PlugReader((moduleType + 1) % 4);
            // For example, Connect(3) first plugs type 0, talks to it once, and only then plugs
            // type 3 with the given area and tags.
            ProtocoHelper.DeviceInitCommunicate(100, 0);
            UiHelper.PlugReader(moduleType, area, epcs);
            ClickAndWait("mBtnConnect", "Connect Successful!");
        }

        [Test]
        public void StartShowsEnglishTextsAndDisablesReaderButtons()
        {
            string languageDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language");
            Assert.IsTrue(File.Exists(Path.Combine(languageDir, "LanguageEN.json")));
            // The language file must be copied to the output folder, and the English texts come
            // from it.
            StringAssert.Contains("\"ButtonConnect\": \"Connect\"", File.ReadAllText(Path.Combine(languageDir, "LanguageEN.json")));
            Assert.AreEqual("UHF Demo", mForm.Text);
            Assert.AreEqual("Connect", Control<Button>("mBtnConnect").Text);
            Assert.AreEqual("", Status);
            Assert.AreEqual(Properties.Resources.mStrVersion, Control<Label>("mLabDemoVersion").Text);
            Assert.AreEqual(3, Control<TabControl>("mTab").TabPages.Count);
            Assert.AreEqual(8, mForm.ContextMenuStrip.Items.Count);
            Assert.IsTrue(Control<Button>("mBtnConnect").Enabled);
            foreach (string name in new[] { "mBtnDisConnect", "mBtnReadConfiger", "mBtnSave", "mBtnReadTag", "mBtnFactoryDefault", "mBtnImportSettings", "mBtnExportSettings" })
            {
                Assert.IsFalse(Control<Button>(name).Enabled, name);
            }
        }

        [Test]
        public void SelectionRulesRefillStartBytesAndUnlockReadTime()
        {
            // Wiegand mode index 9 leaves one start-byte choice, and RS485 length index 2 leaves
            // eight, so the start-byte lists are rebuilt from these selections.
            Control<ComboBox>("mComWgMode").SelectedIndex = 9;
            Assert.AreEqual(1, Control<ComboBox>("mComStartBytes").Items.Count);
            Control<ComboBox>("mComRS485OutputLength").SelectedIndex = 2;
            Assert.AreEqual(8, Control<ComboBox>("mComRS485StartByte").Items.Count);
            Control<RadioButton>("mRBtnReadByTrigger").Checked = true;
            Assert.IsFalse(Control<TextBox>("mTextReadTime").ReadOnly);
            Control<RadioButton>("mRBtnReadAlways").Checked = true;
            Assert.IsTrue(Control<TextBox>("mTextReadTime").ReadOnly);
        }

        [Test]
        public void ConnectWithoutReaderFails()
        {
            ClickAndWait("mBtnConnect", "Connection Fail!");
            Assert.IsFalse(Control<Button>("mBtnDisConnect").Enabled);
            Assert.IsFalse(Control<Button>("mBtnSave").Enabled);
        }

        /// <summary>
        /// The area varies only for module type 3, and type 2 lists its frequencies with a channel
        /// prefix.
        /// </summary>
        [TestCase(0, 2, "30", "902000", "928000")]
        [TestCase(1, 2, "26", "902000", "928000")]
        [TestCase(2, 2, "30", "01--902750", "50--927250")]
        [TestCase(3, 2, "26", "902000", "906000")]
        [TestCase(3, 3, "26", "865000", "868000")]
        public void ConnectFillsEverySetting(int moduleType, int area, string power, string startFreq, string endFreq)
        {
            Connect(moduleType, area);
            Assert.AreEqual(power, Control<ComboBox>("mComPower").Text);
            Assert.AreEqual(startFreq, Control<ComboBox>("mComStartFreq").Text);
            Assert.AreEqual(endFreq, Control<ComboBox>("mComEndFreq").Text);
            Assert.AreNotEqual("", Control<Label>("mLabFirVersion").Text);
            Assert.AreEqual("WG26", Control<ComboBox>("mComWgMode").Text);
            Assert.AreEqual("9600", Control<ComboBox>("mComBaudrate").Text);
            foreach (string name in new[] { "mBtnDisConnect", "mBtnReadConfiger", "mBtnSave", "mBtnReadTag", "mBtnFactoryDefault", "mBtnImportSettings", "mBtnExportSettings" })
            {
                Assert.IsTrue(Control<Button>(name).Enabled, name);
            }
            Assert.IsFalse(Control<Button>("mBtnConnect").Enabled);
        }

        [Test]
        public void ReadConfigurationAndDisconnect()
        {
            Connect(3, 3);
            ClickAndWait("mBtnReadConfiger", "Read Configuration OK!");
            ClickAndWait("mBtnDisConnect", "Disconnected!");
            Assert.IsTrue(Control<Button>("mBtnConnect").Enabled);
            Assert.IsFalse(Control<Button>("mBtnReadConfiger").Enabled);
            Assert.AreEqual("", Control<Label>("mLabFirVersion").Text);
        }
        [Test]
        public void SaveWritesEverySettingToTheReader()
        {
            Connect(3, 3);
            Control<TextBox>("mTextOputTime").Text = "7";
            Control<CheckBox>("mCBtnBuzzer").Checked = false;
            Control<ComboBox>("mComLEDStandbySataus").SelectedIndex = 2;
            // With area 3, index 4 of the end-frequency list is 867000, which the reconnect below
            // checks.
            Control<ComboBox>("mComEndFreq").SelectedIndex = 4;
            Control<RadioButton>("mRBtnTransmissionMode").Checked = true;
            ClickAndWait("mBtnSave", "Saved!");
            // This edit is never saved, so reading the configuration must bring back the 7 stored
            // by the save.
            Control<TextBox>("mTextOputTime").Text = "3";
            ClickAndWait("mBtnReadConfiger", "Read Configuration OK!");
            ClickAndWait("mBtnDisConnect", "Disconnected!");
            // Reconnecting fills the form again from the reader, which shows the saved values
            // outlived the connection.
            ClickAndWait("mBtnConnect", "Connect Successful!");
            Assert.AreEqual("7", Control<TextBox>("mTextOputTime").Text);
            Assert.IsFalse(Control<CheckBox>("mCBtnBuzzer").Checked);
            Assert.AreEqual(2, Control<ComboBox>("mComLEDStandbySataus").SelectedIndex);
            Assert.AreEqual("867000", Control<ComboBox>("mComEndFreq").Text);
            Assert.IsTrue(Control<RadioButton>("mRBtnTransmissionMode").Checked);
        }

        [Test]
        public void InvalidFieldsShowTheirMessageAndSendNothing()
        {
            Connect(0);
            Control<TextBox>("mTextOputTime").Text = "8";
            Control<TextBox>("mTextReadTime").Text = "";
            // Save is clicked without waiting on the status, because each invalid field ends the
            // save with a modal message box that the helper's timer closes inside the click.
            Control<Button>("mBtnSave").PerformClick();
            Control<TextBox>("mTextReadTime").Text = "2";
            Control<TextBox>("mTextAddress").Text = "256";
            Control<Button>("mBtnSave").PerformClick();
            Control<TextBox>("mTextAddress").Text = "0";
            Control<ComboBox>("mComEndFreq").SelectedIndex = 0;
            Control<Button>("mBtnSave").PerformClick();
            // Each click stops at its first bad field, which gives one message per click and in
            // this order.
            CollectionAssert.AreEqual(new[] { "Read Time Parameter Error!", "RS485 address error!", "Frequency Error!" }, mUi.Messages);
            ClickAndWait("mBtnReadConfiger", "Read Configuration OK!");
            // The reader still holds 5, so the 8 typed before the first rejected save was never
            // sent.
            Assert.AreEqual("5", Control<TextBox>("mTextOputTime").Text);
        }

        [Test]
        public void FactoryDefaultResetsAndWritesTheDefaults()
        {
            Connect(1);
            Control<ComboBox>("mComWgMode").SelectedIndex = 3;
            Control<TextBox>("mTextReadInterValTime").Text = "9";
            ClickAndWait("mBtnFactoryDefault", "Factory Default Success!");
            Assert.AreEqual("WG26", Control<ComboBox>("mComWgMode").Text);
            // The form resets its own controls and not just the reader, so Wiegand mode is back to
            // WG26 with start byte 9 before any reading.
            Assert.AreEqual("9", Control<ComboBox>("mComStartBytes").Text);
            Control<TextBox>("mTextReadInterValTime").Text = "9";
            ClickAndWait("mBtnReadConfiger", "Read Configuration OK!");
            // Reading after the reset returns 1 rather than the 9 just typed, which shows the
            // defaults were written to the reader.
            Assert.AreEqual("1", Control<TextBox>("mTextReadInterValTime").Text);
            Assert.AreEqual("26", Control<ComboBox>("mComPower").Text);
        }

        private void ReadTag(string status)
        {
            Control<Label>("mLabStatus").Text = "";
            // The read runs on the button's MouseUp handler, which a click does not reach, so the
            // private handler is invoked by name with a null sender and null arguments.
            UiHelper.Call(mForm, "mBtnReadTag_MouseUp", null, null);
            Assert.IsTrue(UiHelper.PumpUntil(() => Status == status), Status);
        }

        [Test]
        public void ReadTagListsWiegandAndRs485FormsAndCounts()
        {
            Connect(0, 2, "E20034120000000000001234");
            ReadTag("Success!");
            ListView list = Control<ListView>("mListView");
            Assert.AreEqual(1, list.Items.Count);
            // Columns: 1 is the formatted tag ID, 2 its read count, and 4 the full EPC.
            Assert.AreEqual("14811188", list.Items[0].SubItems[1].Text);
            Assert.AreEqual("1", list.Items[0].SubItems[2].Text);
            Assert.AreEqual("12", list.Items[0].SubItems[3].Text);
            Control<TabControl>("mTab").SelectedIndex = 1;
            Control<ComboBox>("mComRS485OutputLength").SelectedIndex = 1;
            Control<ComboBox>("mComRS485StartByte").SelectedIndex = 1;
            ReadTag("Success!");
            // RS485 length index 1 and start index 1 take four bytes starting at the second EPC
            // byte: E2 [00 34 12 00] gives 00341200.
            Assert.AreEqual("00341200", list.Items[0].SubItems[1].Text);
            // The same tag read again keeps one row and raises its count to 2.
            Assert.AreEqual("2", list.Items[0].SubItems[2].Text);
            Assert.AreEqual("E20034120000000000001234", list.Items[0].SubItems[4].Text);

            // With Cancel the confirmation leaves the list untouched, while OK clears it, and both
            // times the same prompt text is recorded.
            mUi.Answer = DialogResult.Cancel;
            UiHelper.Call(mForm, "mRBtnDeleteRecord_Click", null, null);
            Assert.AreEqual(1, list.Items.Count);
            mUi.Answer = DialogResult.OK;
            UiHelper.Call(mForm, "mRBtnDeleteRecord_Click", null, null);
            CollectionAssert.AreEqual(new[] { "Delete Record?", "Delete Record?" }, mUi.Messages);
            Assert.AreEqual(0, list.Items.Count);
            ReadTag("Success!");
            // After deletion a new read starts the count again at 1.
            Assert.AreEqual("1", list.Items[0].SubItems[2].Text);
        }

        [Test]
        public void ReadTagWithNoTagSaysSo()
        {
            Connect(2);
            ReadTag("No tag!");
            Assert.AreEqual(0, Control<ListView>("mListView").Items.Count);
        }

        [Test]
        public void ExportedSettingsComeBackOnImport()
        {
            Connect(3, 2);
            string file = Path.Combine(Path.GetTempPath(), "uhf-settings.json");
            Control<TextBox>("mTextOputTime").Text = "6";
            Control<RadioButton>("mRBtnTransmissionMode").Checked = true;
            // GetCurrentSystemSettings and SetCurrentSystemSettings are private, so they are
            // reached by reflection, and the file in the temp folder is rewritten by each run.
            SystemSettings.ExportSettings((ReaderSettings)UiHelper.Call(mForm, "GetCurrentSystemSettings"), file);
            Control<TextBox>("mTextOputTime").Text = "9";
            Control<RadioButton>("mRBtnOrdinaryMode").Checked = true;
            Assert.IsTrue((bool)UiHelper.Call(mForm, "SetCurrentSystemSettings", SystemSettings.ImportSettings(file)));
            Assert.AreEqual("6", Control<TextBox>("mTextOputTime").Text);
            Assert.IsTrue(Control<RadioButton>("mRBtnTransmissionMode").Checked);

            ReaderSettings other = SystemSettings.ImportSettings(file);
            other.ModuleType = "0";
            // The connected reader is type 3, so settings that claim type 0 are refused with one
            // message, and the form's return value is false.
            Assert.IsFalse((bool)UiHelper.Call(mForm, "SetCurrentSystemSettings", other));
            CollectionAssert.AreEqual(new[] { "Module type error!" }, mUi.Messages);
        }
    }
}
