/*
 * Exercises the main window end to end against the ReaderSim process. It covers connecting over
 * NET, connecting over COM and HID through a socat pty, refused connects, disconnect order,
 * language switching, the traffic log and the F8/F9 keys. Results are read back from named
 * controls and from the log through the ReaderTest helpers. WaitFor is used because replies arrive
 * asynchronously.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace ReaderSDK.Tests
{
    public class MainWindowTests : ReaderTest
    {
        [Fact]
        public void ConnectOverNetShowsTheVersion()
        {
            Connected();
            // The status label shows the version read from the reader during connect.
            Assert.Equal("V1.25", Ctl<Label>("lblStatus").Text);
            Assert.Equal("Disconnect", Ctl<Button>("btnConnect").Text);
        }

        [Fact]
        public void ConnectOverComThroughThePty()
        {
            StartSim();
            // Link type 0 opens the pty node created by StartPty.
            Assert.True(Connect(0, StartPty(), 115200));
            Click("btnScanTag");
            Assert.True(WaitFor(delegate { return Tags.Items.Count == 2; }));
        }

        [Fact]
        public void ConnectOverHidThroughThePty()
        {
            StartSim("hid", Epc1, Epc2);
            // Link type 2 goes through the same pty node, with 0 in the port field.
            Assert.True(Connect(2, StartPty(), 0));
            Click("btnScanTag");
            Assert.True(WaitFor(delegate { return Tags.Items.Count == 2; }));
            // 32 words to USER: the write frame needs two output reports.
            string data = "";
            // Builds 128 hex digits, 00 through 3F, so the read-back comparison also checks the
            // position of every byte.
            for (int i = 0; i < 64; i++) data += i.ToString("X2");
            Ctl<ComboBox>("cmbMem").SelectedIndex = 3;
            Ctl<TextBox>("txtStart").Text = "0";
            Ctl<TextBox>("txtData").Text = data;
            Click("btnWrite");
            Assert.True(WaitFor(delegate { return Ctl<Label>("lblRWStatus").Text == "Write Succeed!"; }));
            // The box is cleared first, so only the read itself can refill it with the same
            // digits.
            Ctl<TextBox>("txtData").Text = "";
            Click("btnRead");
            Assert.True(WaitFor(delegate { return Ctl<TextBox>("txtData").Text == data; }));
            // The button disconnects here because a link is open.
            Click("btnConnect");
            Assert.False(ReaderPub.IsConnectSio);
        }

        [Fact]
        public void ConnectIsRefusedWithoutAnAnsweringReader()
        {
            Open();
            // Nothing listens on the port.
            Assert.False(Connect(1, "127.0.0.1", FreePort()));
            Assert.Equal("Connect failed!", Ctl<Label>("lblStatus").Text);
            // A peer that takes the connection and never answers.
            TcpListener silent = new TcpListener(IPAddress.Loopback, 0);
            silent.Start();
            // The listener accepts the TCP connection but never answers, so Connect still reports
            // failure. The button must then read Connect again.
            Assert.False(Connect(1, "127.0.0.1", ((IPEndPoint)silent.LocalEndpoint).Port));
            silent.Stop();
            Assert.False(ReaderPub.IsConnectSio);
            Assert.Equal("Connect", Ctl<Button>("btnConnect").Text);
        }

        [Fact]
        public void ConnectIsRefusedForVersionOneHundred()
        {
            // A reader that reports V1.00 is refused even though it answers.
            StartSim("V1.00", Epc1);
            Assert.False(Connect(1, "127.0.0.1", Port));
            Assert.Equal("Connect failed!", Ctl<Label>("lblStatus").Text);
        }

        [Fact]
        public void DisconnectStopsContinuousReadingFirst()
        {
            Connected();
            Click("btnScanTags");
            // The Stop label shows that continuous reading is running.
            Assert.Equal("Stop", Ctl<Button>("btnScanTags").Text);
            Click("btnConnect");
            Assert.False(ReaderPub.IsConnectSio);
            Assert.Equal("Continuous Read Tags", Ctl<Button>("btnScanTags").Text);
            Assert.Equal("Connect", Ctl<Button>("btnConnect").Text);
            // Closing the window disconnects too.
            Assert.True(Connect(1, "127.0.0.1", Port));
            // Form.Close runs OnFormClosing, which disconnects.
            Form.Close();
            Assert.False(ReaderPub.IsConnectSio);
        }

        [Fact]
        public void LanguageRelabelsBothPanels()
        {
            Open();
            ComboBox language = Ctl<ComboBox>("cmbLanguage");
            // The indexes follow the language combo's item order: 0 English, 1 simplified, 2
            // traditional.
            language.SelectedIndex = 2;
            Assert.Equal("標籤分區", Ctl<Label>("lblMem").Text);
            Assert.Equal("訪問密碼(Hex)", Ctl<Label>("lblAccessPwdRW").Text);
            Assert.Equal("銷毀標籤", Ctl<Button>("btnKill").Text);
            Assert.Equal("傳輸速率", Ctl<Label>("lblBaudrateRS485").Text);
            language.SelectedIndex = 1;
            Assert.Equal("标签分区", Ctl<Label>("lblMem").Text);
            Assert.Equal("波特率", Ctl<Label>("lblBaudrateRS485").Text);
            language.SelectedIndex = 0;
            Assert.Equal("Target Memory", Ctl<Label>("lblMem").Text);
            Assert.Equal("Kill / Recom", Ctl<Button>("btnKill").Text);
            // The lists that the designer leaves empty are filled at start.
            Assert.Equal(4, Ctl<ComboBox>("cmbIOTriggerMode").Items.Count);
            Assert.Equal(5, Ctl<ComboBox>("cmbIOOutMode").Items.Count);
            Assert.Equal("1000ms", Ctl<ComboBox>("cmbBeep").Text);
        }

        [Fact]
        public void LogShowsFramesInBothDirections()
        {
            Connected();
            Click("btnScanTag");
            Assert.True(WaitFor(delegate { return Tags.Items.Count == 2; }));
            // Sent frames start with 5A and replies with A5, each followed by address 0001 and
            // code 21. Both an 82-type and an 80-type reply must appear.
            Assert.Contains("TX 5A0001210000", Log);
            Assert.Contains("RX A500012182", Log);
            Assert.Contains("RX A500012180", Log);
        }

        [Fact]
        public void F8EncryptsTheTagAndF9ShowsTheForcedPasswordButton()
        {
            Connected();
            Button force = Ctl<Button>("btnForceGetPwd");
            // Four F9 presses leave the forced-password button hidden; the fifth press shows it.
            for (int i = 0; i < 4; i++) Form.Press(Keys.F9);
            Assert.False(force.Visible);
            Form.Press(Keys.F9);
            Click("btnForceGetPwd");
            // The forced query is sent with code 0x85 and payload 55AAAA55. Two 0x85 replies are
            // expected because connecting already produced one.
            Assert.True(WaitFor(delegate { return Sent(0x85).Contains("55AAAA55") && Replies(0x85).Count == 2; }));
            Pump(50);
            // F8 does nothing while encryption is off; in Pair mode it encrypts and counts.
            Form.Press(Keys.F8);
            Ctl<ComboBox>("cmbEncrypt").SelectedIndex = 1;
            Ctl<TextBox>("ftxtPassword").Text = "123";
            Click("btnSetEncrypt");
            Click("btnGetEncrypt");
            Assert.True(WaitFor(delegate { return Ctl<Button>("btnEncrypt").Enabled; }));
            // No 0x2B frame after the first F8 shows that the key was ignored.
            Assert.Empty(Sent(0x2B));
            Form.Press(Keys.F8);
            // The counter is five digits and reads 00001 after one encryption.
            Assert.True(WaitFor(delegate { return Ctl<TextBox>("ftxtEncryptCount").Text == "00001"; }));
        }
    }
}
