/*
 * Drives the connected reader form's settings tab through its controls and checks both the frames
 * the form sends and the values it shows. Each test connects, changes combo boxes, text boxes or
 * numeric boxes, clicks a button, then waits on the Sent or Replies log or on a control value
 * before asserting. Get-style helpers first clear a combo to -1, so a wait can only pass once a
 * reader reply has filled it again. The last test reconnects and checks that the settings from the
 * RS485, GPIO and encryption panels and the access match are all read back on connect.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ReaderSDK.Tests
{
    public class SettingsPanelTests : ReaderTest
    {
        /// <summary>
        /// Hides the base Connected, forwarding the same arguments, then switches tabMain to page 1
        /// so the settings controls are on the shown tab; every test here, including the V1.22 one,
        /// goes through it.
        /// </summary>
        private new void Connected(params string[] args)
        {
            base.Connected(args);
            Ctl<TabControl>("tabMain").SelectedIndex = 1;
        }

        private ComboBox Combo(string name)
        {
            return Ctl<ComboBox>(name);
        }

        /// <summary>
        /// Clears the combo before the click, so the wait passes only when a reply sets a new
        /// index; a value left over from a Set would otherwise satisfy it at once.
        /// </summary>
        private void Get(string button, string combo)
        {
            Combo(combo).SelectedIndex = -1;
            Click(button);
            Assert.True(WaitFor(delegate { return Combo(combo).SelectedIndex >= 0; }));
        }

        [Fact]
        public void BaudrateAndParityGetSetAndDefault()
        {
            Connected();
            // The RS485 settings are queried during connect, so the combo fills itself without a
            // Get click.
            Assert.True(WaitFor(delegate { return Combo("cmbBaudrateRS485").SelectedIndex == 1; }));
            Assert.True(Combo("cmbParityRS485").Visible);
            Combo("cmbBaudrateRS485").SelectedIndex = 3;
            Combo("cmbParityRS485").SelectedIndex = 2;
            Click("btnSetBaudrateRS485");
            // Parity is moved away from 2 before the Get, so the later check proves the value came
            // back from the reader; only the baud combo is waited on, so parity is expected to be
            // filled by the same reply.
            Combo("cmbParityRS485").SelectedIndex = 0;
            Get("btnGetBaudrateRS485", "cmbBaudrateRS485");
            // The Set frame ends with the baud index 3 and the parity index 2 taken from the two
            // combos.
            Assert.Equal("020302", Sent(0x87)[1]);
            Assert.Equal(3, Combo("cmbBaudrateRS485").SelectedIndex);
            Assert.Equal(2, Combo("cmbParityRS485").SelectedIndex);
            // Defaults are shown without waiting, as 57600 and NONE.
            Click("btnDefBaudrateRS485");
            Assert.Equal("57600", Combo("cmbBaudrateRS485").Text);
            Assert.Equal("NONE", Combo("cmbParityRS485").Text);
        }

        [Fact]
        public void GpioShownAfterFiveClicksGetsAndSetsModeAndDelay()
        {
            Connected();
            Label relay = Ctl<Label>("lblIOOutMode");
            // OnMouseClick is protected, so it is reached by reflection to raise the label's
            // MouseClick as a real click would.
            MethodInfo onMouseClick = typeof(Control).GetMethod("OnMouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < 5; i++)
            {
                // The index panel must stay hidden before each of the five clicks, so the fifth
                // click is the one that shows it.
                Assert.False(Ctl<Panel>("pnlIOIndex").Visible);
                onMouseClick.Invoke(relay, new object[] { new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0) });
            }
            Assert.True(Ctl<Panel>("pnlIOIndex").Visible && Ctl<Panel>("pnlIOMode").Visible);
            Combo("cmbIOIndex").SelectedIndex = 2;
            Combo("cmbIOType").SelectedIndex = 3;
            Combo("cmbIOOutStatus").SelectedIndex = 5;
            Combo("cmbIOInStatus").SelectedIndex = 6;
            Click("btnIOSet");
            Assert.True(WaitFor(delegate { return Sent(0xD8).Count == 1; }));
            // Type 3 | output status 5 << 2 | input status 6 << 5.
            Assert.Equal("02D7000300", Sent(0xD8)[0]);
            // Zeroing the three combos makes the Get result visible: the wait passes only when the
            // reply restores type 3.
            Combo("cmbIOType").SelectedIndex = 0;
            Combo("cmbIOOutStatus").SelectedIndex = 0;
            Combo("cmbIOInStatus").SelectedIndex = 0;
            Click("btnIOGet");
            Assert.True(WaitFor(delegate { return Combo("cmbIOType").SelectedIndex == 3; }));
            Assert.Equal(5, Combo("cmbIOOutStatus").SelectedIndex);
            Assert.Equal(6, Combo("cmbIOInStatus").SelectedIndex);
            Assert.True(Combo("cmbIOOutStatus").Visible);
            Click("btnIOOpen");
            Click("btnIOClose");
            Click("btnBeep");
            Assert.True(WaitFor(delegate { return Sent(0xD8).Count == 4; }));
            // Open and close carry index 02 followed by 01 and 00.
            Assert.Equal("0201", Sent(0xD8)[1]);
            Assert.Equal("0200", Sent(0xD8)[2]);
            Assert.Equal("0064", Sent(0xD8)[3]);
        }

        [Fact]
        public void TriggerAndRelayModesWithDelay()
        {
            Connected();
            Combo("cmbIOTriggerMode").SelectedIndex = 2;
            // The delays show up as the two-byte values 0005 and 0007 in the frames below.
            Ctl<NumericUpDown>("nudIOTriggerDelay").Value = 5;
            Click("btnSetIOTriggerMode");
            Combo("cmbIOOutMode").SelectedIndex = 2;
            Ctl<NumericUpDown>("nudIOOutDelay").Value = 7;
            Click("btnSetIOOutMode");
            Assert.True(WaitFor(delegate { return Sent(0xD8).Count == 2; }));
            Assert.Equal("0161000500", Sent(0xD8)[0]);
            Assert.Equal("046B000700", Sent(0xD8)[1]);
            // Setting GPIO1 to trigger reading fires once: one auto-output frame per tag.
            Assert.True(WaitFor(delegate { return Log.Contains("AUTO 1001EE00" + Epc1) && Log.Contains("AUTO 1001EE00" + Epc2); }));
            // The delays are zeroed so the Get replies must put 5 and 7 back.
            Ctl<NumericUpDown>("nudIOTriggerDelay").Value = 0;
            Ctl<NumericUpDown>("nudIOOutDelay").Value = 0;
            Get("btnGetIOTriggerMode", "cmbIOTriggerMode");
            Get("btnGetIOOutMode", "cmbIOOutMode");
            Assert.Equal(2, Combo("cmbIOTriggerMode").SelectedIndex);
            Assert.Equal(5, Ctl<NumericUpDown>("nudIOTriggerDelay").Value);
            Assert.Equal(2, Combo("cmbIOOutMode").SelectedIndex);
            Assert.Equal(7, Ctl<NumericUpDown>("nudIOOutDelay").Value);
            Click("btnIOOutOpen");
            Click("btnIOOutClose");
            Assert.True(WaitFor(delegate { return Sent(0xD8).Count == 4; }));
            // The relay open and close frames use 04 in place of the GPIO index, followed by 01
            // and 00.
            Assert.Equal("0401", Sent(0xD8)[2]);
            Assert.Equal("0400", Sent(0xD8)[3]);
        }

        /// <summary>
        /// Sets one encryption mode and password, waits for the exact frame, then reads it back and
        /// checks the combo, the password box and whether tag encryption is allowed.
        /// </summary>
        private void SetAndGetEncryption(int mode, string password, string sent)
        {
            // Counting replies before the click lets the wait look only at replies that arrive
            // after it.
            int replies = Replies(0x85).Count;
            Combo("cmbEncrypt").SelectedIndex = mode;
            Ctl<TextBox>("ftxtPassword").Text = password;
            Click("btnSetEncrypt");
            // The empty reply to Set is followed by the forced query and its reply.
            Assert.True(WaitFor(delegate { return Sent(0x85).Contains(sent) && Replies(0x85).Count == replies + 2; }));
            // Gives trailing replies time to be handled before the Get clears the combo.
            Pump(50);
            Get("btnGetEncrypt", "cmbEncrypt");
            Assert.Equal(mode, Combo("cmbEncrypt").SelectedIndex);
            Assert.Equal(password, Ctl<TextBox>("ftxtPassword").Text);
            // The tag encryption button is enabled only in modes 1 and 2.
            Assert.Equal(mode == 1 || mode == 2, Ctl<Button>("btnEncrypt").Enabled);
        }

        [Fact]
        public void EncryptionModesPasswordsAndTagEncryption()
        {
            Connected();
            // Four modes are listed at the default reader version; the V1.22 test expects three.
            Assert.Equal(4, Combo("cmbEncrypt").Items.Count);
            // The mode byte leads, then the password as hex padded to four bytes: 01234 is 0x04D2,
            // 123 is 0x7B, and in mode 3 the eight hex digits go through as they are.
            SetAndGetEncryption(2, "01234", "0204D20000");
            SetAndGetEncryption(3, "A1B2C3D4", "03A1B2C3D4");
            SetAndGetEncryption(1, "123", "017B000000");
            Click("btnEncrypt");
            Click("btnEncrypt");
            // Two clicks give a count shown with five digits.
            Assert.True(WaitFor(delegate { return Ctl<TextBox>("ftxtEncryptCount").Text == "00002"; }));
            // Passwords out of range are refused and nothing is sent.
            int count = Sent(0x85).Count;
            // Mode 1 is still selected from the last call, so 000 and 255 are both refused in that
            // mode.
            Ctl<TextBox>("ftxtPassword").Text = "000";
            // MessageBoxOf returns non-null only when the click shows a message box.
            Assert.NotNull(MessageBoxOf(delegate { Click("btnSetEncrypt"); }));
            Ctl<TextBox>("ftxtPassword").Text = "255";
            Assert.NotNull(MessageBoxOf(delegate { Click("btnSetEncrypt"); }));
            Combo("cmbEncrypt").SelectedIndex = 3;
            Ctl<TextBox>("ftxtPassword").Text = "00000000";
            Assert.NotNull(MessageBoxOf(delegate { Click("btnSetEncrypt"); }));
            // Pumping first lets any queued frame reach the log before the count is compared.
            Pump(100);
            Assert.Equal(count, Sent(0x85).Count);
            // Disabled: tag encryption is refused by the button and by the reader.
            SetAndGetEncryption(0, "00000000", "0000000000");
        }

        [Fact]
        public void AccessModeOnlyFromVersionOneTwentyThree()
        {
            Connected("V1.22", Epc1);
            // With V1.22 passed to Connected, one encryption mode is missing and the password
            // label keeps its plain text.
            Assert.Equal(3, Combo("cmbEncrypt").Items.Count);
            Assert.Equal("Password:", Ctl<Label>("lblPassword").Text);
        }

        [Fact]
        public void ConnectReadsBothPanelsSettings()
        {
            Connected();
            Combo("cmbBaudrateRS485").SelectedIndex = 4;
            Click("btnSetBaudrateRS485");
            Combo("cmbIOTriggerMode").SelectedIndex = 1;
            Click("btnSetIOTriggerMode");
            Combo("cmbIOOutMode").SelectedIndex = 3;
            Click("btnSetIOOutMode");
            Combo("cmbEncrypt").SelectedIndex = 2;
            Ctl<TextBox>("ftxtPassword").Text = "00042";
            Click("btnSetEncrypt");
            // The access match is set through ReaderPub rather than the tags panel: bank 2, length
            // 12, the bytes of Epc2.
            Assert.True(ReaderPub.SetAccessEPCMatch(2, 12, ReaderLib.Protocol.ConvertData.HexStringToByteArray(Epc2)));
            // The empty reply to Set is followed by the forced query.
            Assert.True(WaitFor(delegate { return Sent(0x85).Contains("55AAAA55") && Log.Contains("RX A500012E80"); }));
            // Lets the forced query's reply settle before disconnecting.
            Pump(200);
            // btnConnect toggles, so this click disconnects and the explicit Connect below starts
            // a fresh session.
            Click("btnConnect");
            // Blanking every control means each asserted value must come from the reads made on
            // connect.
            foreach (string name in new string[] { "cmbBaudrateRS485", "cmbIOTriggerMode", "cmbIOOutMode", "cmbEncrypt" })
                Combo(name).SelectedIndex = -1;
            Ctl<TextBox>("txtSelectedItem").Text = "";
            Assert.True(Connect(1, "127.0.0.1", Port));
            // The encryption combo is waited on and the others are then checked directly, which
            // expects them to be filled by that time.
            Assert.True(WaitFor(delegate { return Combo("cmbEncrypt").SelectedIndex == 2; }));
            Assert.Equal(4, Combo("cmbBaudrateRS485").SelectedIndex);
            Assert.Equal(1, Combo("cmbIOTriggerMode").SelectedIndex);
            Assert.Equal(3, Combo("cmbIOOutMode").SelectedIndex);
            Assert.Equal("00042", Ctl<TextBox>("ftxtPassword").Text);
            Assert.Equal(Epc2, Ctl<TextBox>("txtSelectedItem").Text);
        }
    }
}
