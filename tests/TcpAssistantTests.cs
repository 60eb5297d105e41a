/*
 * Tests the TCP/IP assistant window against a separate tcp-reader process listening on a free
 * loopback port and serving two fixed EPCs. Setup finds a port, writes the tag file, starts the
 * process, waits until it accepts connections, and only then opens the form aimed at that address
 * and port. The Connect button toggles between connecting and disconnecting, and the tests follow
 * list rows, counters and message boxes while pumping the message loop. Teardown closes the form
 * before it kills the reader process and waits for it to exit.
 */
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using MI610ThirdEdition.FormUI;
using NUnit.Framework;

namespace MI610ThirdEdition.Tests
{
    /// <summary>
    /// The TCP/IP assistant against the TCP reader stand-in on 127.0.0.1.
    /// </summary>
    [TestFixture]
    public class TcpAssistantTests
    {
        private UiHelper mUi;
        private TcpAssistantForm mForm;
        private Process mReader;
        private int mPort;

        [SetUp]
        public void SetUp()
        {
            // Binding to port 0 makes the system pick a free port; the listener is stopped at once
            // so the reader process can bind that port.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            mPort = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string tags = Path.Combine(Path.GetTempPath(), "uhf-tcp-tags.txt");
            File.WriteAllLines(tags, new[] { "E20034120000000000001234", "E2801160600002054A3B1C2D" });
            mReader = Process.Start(new ProcessStartInfo(Path.Combine(TestContext.CurrentContext.TestDirectory, "tcp-reader"), mPort + " " + tags) { UseShellExecute = false });
            // PumpUntil is only used to poll here; the result is ignored, so a reader that never
            // starts shows up later as failed connects.
            UiHelper.PumpUntil(() => CanConnect(), 5000);
            mUi = new UiHelper();
            mForm = new TcpAssistantForm();
            mForm.Show();
            UiHelper.Get<ComboBox>(mForm, "mComServerIP").Text = "127.0.0.1";
            UiHelper.Get<TextBox>(mForm, "mTextServerPort").Text = mPort.ToString();
        }

        [TearDown]
        public void TearDown()
        {
            mForm.Close();
            mForm.Dispose();
            mUi.Dispose();
            mReader.Kill();
            mReader.WaitForExit();
        }

        private bool CanConnect()
        {
            try
            {
                // Each probe opens and then drops a connection, and any refused attempt counts as
                // not ready.
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(IPAddress.Loopback, mPort);
                    return true;
                }
            }
            catch (SocketException)
            {
                return false;
            }
        }

        private ListView List
        {
            get { return UiHelper.Get<ListView>(mForm, "mListView"); }
        }

        private void ClickConnect()
        {
            UiHelper.Get<Button>(mForm, "mBtnConnect").PerformClick();
        }

        [TestCase("mRBtnCardReaderMode")]
        [TestCase("mRBtnReaderMode")]
        public void TcpModesListEachTagCutByTheOutputFormat(string mode)
        {
            UiHelper.Get<RadioButton>(mForm, mode).Checked = true;
            UiHelper.Get<ComboBox>(mForm, "mComRS485OutputLength").SelectedIndex = 1;
            UiHelper.Get<ComboBox>(mForm, "mComRS485StartByte").SelectedIndex = 1;
            UiHelper.Get<RadioButton>(mForm, "mRBtnRS485InvertedOutput").Checked = true;
            ClickConnect();
            Assert.AreEqual("DisConnect", UiHelper.Get<Button>(mForm, "mBtnConnect").Text);
            // A count above 1 proves the reader is polled repeatedly and not read only once.
            Assert.IsTrue(UiHelper.PumpUntil(() => List.Items.Count == 2 && int.Parse(List.Items[0].SubItems[5].Text) > 1));
            Assert.AreEqual("00 12 34 00", List.Items[0].SubItems[2].Text);
            Assert.AreEqual("60 60 11 80", List.Items[1].SubItems[2].Text);
            Assert.AreEqual("2", UiHelper.Get<Control>(mForm, "mLedInventoriedQuality").Text);
            StringAssert.Contains("# A0", UiHelper.Get<RichTextBox>(mForm, "mTextShowData").Text);
            ClickConnect();
            Assert.AreEqual("Connect", UiHelper.Get<Button>(mForm, "mBtnConnect").Text);
            // The first pump lets data already in flight arrive, after which an unchanged count
            // over 600 ms shows polling stopped.
            UiHelper.Pump(300);
            string count = List.Items[0].SubItems[5].Text;
            UiHelper.Pump(600);
            Assert.AreEqual(count, List.Items[0].SubItems[5].Text);
            UiHelper.Call(mForm, "mLabBtnRefresh_Click", null, null);
            Assert.AreEqual(0, List.Items.Count);
            Assert.AreEqual("0", UiHelper.Get<Control>(mForm, "mLedInventoriedQuality").Text);
        }

        [Test]
        public void TransmissionModeShowsPcAntennaRssiAndFrequency()
        {
            UiHelper.Get<RadioButton>(mForm, "mRBtnTransmissionMode").Checked = true;
            ClickConnect();
            Assert.IsTrue(UiHelper.PumpUntil(() => List.Items.Count == 2 && UiHelper.Get<Control>(mForm, "mLedSpeed").Text == "2"));
            ListViewItem item = List.Items[0];
            // In transmission mode the columns carry PC, EPC, antenna, RSSI in dBm and frequency,
            // and the LED counts two distinct tags.
            Assert.AreEqual("30 00", item.SubItems[1].Text);
            Assert.AreEqual("E2 00 34 12 00 00 00 00 00 00 12 34", item.SubItems[2].Text);
            Assert.AreEqual("1", item.SubItems[3].Text);
            StringAssert.EndsWith("dBm", item.SubItems[4].Text);
            StringAssert.StartsWith("91", item.SubItems[6].Text);
            ClickConnect();
            // The pump lets the disconnect finish before teardown kills the reader.
            UiHelper.Pump(500);
        }

        [Test]
        public void DisconnectClosesTheSocketAndReconnectGoesToTheNewPort()
        {
            TcpListener other = new TcpListener(IPAddress.Loopback, 0);
            other.Start();
            try
            {
                ClickConnect();
                ClickConnect();
                UiHelper.Get<TextBox>(mForm, "mTextServerPort").Text = ((IPEndPoint)other.LocalEndpoint).Port.ToString();
                ClickConnect();
                // Pending right after the click shows the form connected during the click itself,
                // on the new port.
                Assert.IsTrue(other.Pending());
                using (Socket peer = other.AcceptSocket())
                {
                    peer.ReceiveTimeout = 5000;
                    ClickConnect();
                    byte[] buffer = new byte[256];
                    // Receive returns 0 only when the form closes its socket in order; if it stays
                    // open, the 5 s timeout throws and fails the test.
                    while (peer.Receive(buffer) > 0)
                    {
                    }
                }
            }
            finally
            {
                other.Stop();
            }
            UiHelper.Pump(300);
            Assert.AreEqual(0, mUi.Messages.Count, string.Join("|", mUi.Messages));
        }

        /// <summary>
        /// Covers a malformed address with the port from setup, a port that is not a number, and
        /// port 1, where the test expects no listener.
        /// </summary>
        [TestCase("127.0.0", null)]
        [TestCase("127.0.0.1", "port")]
        [TestCase("127.0.0.1", "1")]
        public void BadAddressPortOrNoListenerFails(string ip, string port)
        {
            UiHelper.Get<ComboBox>(mForm, "mComServerIP").Text = ip;
            if (port != null)
            {
                UiHelper.Get<TextBox>(mForm, "mTextServerPort").Text = port;
            }
            ClickConnect();
            Assert.IsTrue(UiHelper.PumpUntil(() => mUi.Messages.Count > 0));
            Assert.AreEqual("Connection Fail!", mUi.Messages[0]);
            Assert.AreEqual("Connect", UiHelper.Get<Button>(mForm, "mBtnConnect").Text);
        }
    }
}
