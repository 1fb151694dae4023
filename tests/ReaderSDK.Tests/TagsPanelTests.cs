/*
 * Exercises the tags tab of the connected form: listing tags from single and continuous reads,
 * choosing an access target, reading and writing memory banks, and lock, kill, LED and U9 actions.
 * Tags reads fill the list, ClickRow copies a row's EPC into the selected-item box, and ReadBank
 * and the write and lock buttons then act on that tag or on the first tag the reader answers with.
 * Tests check the frames sent per command code through Sent and the status labels the form sets
 * from each reply. Status labels are cleared before a click so a wait sees only the new result.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ReaderSDK.Tests
{
    public class TagsPanelTests : ReaderTest
    {
        private string Cell(int row, int column)
        {
            // Column 2 holds the EPC, 5 the read count, 6 the ANT1 column and 7 the signal
            // strength, as the single-read test shows.
            return Tags.Items[row].SubItems[column].Text;
        }

        private void ReadTags()
        {
            Click("btnScanTag");
            // Both tags must be listed and at least one 0x21 frame sent before callers read the
            // rows.
            Assert.True(WaitFor(delegate { return Tags.Items.Count == 2 && Sent(0x21).Count > 0; }));
        }

        /// <summary>A click on the row, through the handler that the list's MouseClick runs.</summary>
        private void ClickRow(int row)
        {
            // The point is 40 pixels in from the row's left edge and halfway down, so it falls
            // inside the row.
            Rectangle r = Tags.Items[row].Bounds;
            MethodInfo handler = typeof(UserForms.ucMEpcDefWrite).GetMethod("listViewEPC_MouseClick", BindingFlags.NonPublic | BindingFlags.Instance);
            handler.Invoke(Ctl<UserForms.ucMEpcDefWrite>("ucEpcDefWrite"),
                new object[] { Tags, new MouseEventArgs(MouseButtons.Left, 1, r.X + 40, r.Y + r.Height / 2, 0) });
        }

        private void ReadBank(int bank, string start, string length)
        {
            Ctl<ComboBox>("cmbMem").SelectedIndex = bank;
            Ctl<TextBox>("txtStart").Text = start;
            Ctl<TextBox>("txtLength").Text = length;
            // Clearing the label first makes the wait pass only on this read's result.
            Ctl<Label>("lblRWStatus").Text = "";
            Click("btnRead");
            Assert.True(WaitFor(delegate { return Ctl<Label>("lblRWStatus").Text != ""; }));
        }

        [Fact]
        public void SingleReadListsEachTag()
        {
            Connected();
            ReadTags();
            Assert.Equal("1", Cell(0, 0));
            Assert.Equal("3000", Cell(0, 1));
            Assert.Equal(Epc1, Cell(0, 2));
            Assert.Equal(Epc2, Cell(1, 2));
            Assert.Equal("1", Cell(0, 5));
            Assert.Equal("1", Cell(0, 6));
            Assert.Equal("-39dBm", Cell(0, 7));
            ColumnHeader ant = Tags.Columns[6];
            Assert.Equal("ANT1", ant.Text);
            Assert.True(ant.Width > 20);
        }

        [Fact]
        public void ContinuousReadRaisesTheCountsUntilStopped()
        {
            Connected();
            Click("btnScanTags");
            // Waiting for the second row's count to reach 3 shows the read is repeating rather
            // than firing once.
            Assert.True(WaitFor(delegate { return Tags.Items.Count == 2 && int.Parse(Cell(1, 5)) >= 3; }));
            Click("btnScanTags");
            // Results still in flight after the stop click are given time to land before the count
            // is sampled.
            Pump(400);
            string count = Cell(0, 5);
            Pump(800);
            Assert.Equal(count, Cell(0, 5));
        }

        [Fact]
        public void SelectAndUnselectTheAccessTarget()
        {
            Connected();
            Assert.Equal("Please select tag item!", MessageBoxOf(delegate { Click("btnSelectTarget"); }));
            // Without a chosen row the form shows a message and sends no 0x2E frame.
            Assert.Empty(Sent(0x2E));
            ReadTags();
            ClickRow(1);
            TextBox selected = Ctl<TextBox>("txtSelectedItem");
            Assert.Equal(Epc2, selected.Text);
            Click("btnSelectTarget");
            Assert.True(WaitFor(delegate { return selected.ReadOnly; }));
            // 0C is the length 12, the same value the settings test passes to SetAccessEPCMatch
            // before Epc2.
            Assert.Equal("020C" + Epc2, Sent(0x2E)[0]);
            // Reads act on the selected tag.
            ReadBank(1, "2", "6");
            // Words 2 to 7 of bank 1 return Epc2, so the read went to the selected tag and not to
            // the first one listed.
            Assert.Equal(Epc2, Ctl<TextBox>("txtData").Text);
            // The match is read back on connect.
            Click("btnConnect");
            // The box is reset so the reconnect must restore both its text and its read-only
            // state.
            selected.ReadOnly = false;
            selected.Text = "";
            Assert.True(Connect(1, "127.0.0.1", Port));
            Assert.True(WaitFor(delegate { return selected.Text == Epc2 && selected.ReadOnly; }));
            Click("btnClearTarget");
            Assert.True(WaitFor(delegate { return !selected.ReadOnly; }));
            Assert.Equal("", selected.Text);
            Assert.True(Ctl<Button>("btnSelectTarget").Enabled);
        }

        [Fact]
        public void ReadABankAsHexOrTextAndShowTheErrorCode()
        {
            Connected();
            ReadBank(2, "0", "6");
            Assert.Equal("E20010010000000000000001", Ctl<TextBox>("txtData").Text);
            Assert.Equal("Read Succeed!", Ctl<Label>("lblRWStatus").Text);
            Assert.True(Ctl<Panel>("pnlTIDParse").Visible);
            // Password 00000000 from the password box, then bank 02, start 00 and length 06.
            Assert.Equal("00000000020006", Sent(0x22)[0]);
            // After this read the list holds exactly one row.
            Assert.Single(Tags.Items);
            // Text is written and read as GB2312.
            Ctl<ComboBox>("cmbData").SelectedIndex = 1;
            Ctl<ComboBox>("cmbMem").SelectedIndex = 3;
            Ctl<TextBox>("txtData").Text = "读卡器";
            Click("btnWrite");
            Assert.True(WaitFor(delegate { return Ctl<Label>("lblRWStatus").Text == "Write Succeed!"; }));
            Ctl<TextBox>("txtData").Text = "";
            // Three words are six bytes, which is three GB2312 characters of two bytes each.
            ReadBank(3, "0", "3");
            Assert.Equal("读卡器", Ctl<TextBox>("txtData").Text);
            // A pointer past the end of the bank fails with the reader's code.
            ReadBank(2, "5", "6");
            Assert.Equal("Read Fail!" + Environment.NewLine + "Error Code:02", Ctl<Label>("lblRWStatus").Text);
        }

        [Fact]
        public void WriteHexAndRefuseDataThatIsNotHex()
        {
            Connected();
            Ctl<ComboBox>("cmbMem").SelectedIndex = 3;
            Ctl<TextBox>("txtStart").Text = "1";
            Ctl<TextBox>("txtData").Text = "12G4";
            // A non-hex digit is refused before anything is sent.
            Assert.Equal("The data in wrong format!", MessageBoxOf(delegate { Click("btnWrite"); }));
            Assert.Empty(Sent(0x23));
            Ctl<TextBox>("txtData").Text = "A1B2C3D4E5";
            Click("btnWrite");
            Assert.True(WaitFor(delegate { return Ctl<Label>("lblRWStatus").Text == "Write Succeed!"; }));
            // The write fills in the word length from the data.
            Assert.Equal("2", Ctl<TextBox>("txtLength").Text);
            Assert.Equal("00000000030102A1B2C3D4E5", Sent(0x23)[0]);
            ReadBank(3, "0", "3");
            // Word 0 keeps 0000 and words 1 and 2 hold A1B2C3D4, which shows the write began at
            // start 1.
            Assert.Equal("0000A1B2C3D4", Ctl<TextBox>("txtData").Text);
        }

        [Fact]
        public void PasswordBoxStaysAtEightHexDigits()
        {
            Connected();
            TextBox pwd = Ctl<TextBox>("ftxtAccessPwdRW");
            Assert.Equal("00000000", pwd.Text);
            pwd.SelectionStart = 0;
            // Non-hex characters and the dash are dropped, the two backspaces remove 8 and 7, and
            // 9 and A fill the box to eight digits so B and C are dropped.
            Type(pwd, "12zz34-5678\b\b9ABC");
            Assert.Equal("1234569A", pwd.Text);
            pwd.Text = "1";
            // A short entry is padded on the right with zeros up to eight digits.
            Assert.Equal("10000000", pwd.Text);
            // A password with another length sends nothing.
            Assert.False(ReaderPub.Read6C(new byte[3], 1, 2, 6));
            Assert.False(ReaderPub.Lock6C(new byte[4], new byte[2]));
            // Any frame the refused calls might have queued is given time to reach the log.
            Pump(100);
            Assert.Empty(Sent(0x22));
            Assert.Empty(Sent(0x27));
        }

        [Fact]
        public void LockAutoLockAndKill()
        {
            Connected();
            // EPC with Open.
            Ctl<ComboBox>("cmbLockType").SelectedIndex = 2;
            Ctl<ComboBox>("cmbLockAction").SelectedIndex = 0;
            Click("btnLock");
            Assert.True(WaitFor(delegate { return Ctl<Label>("lblLockStatus").Text.EndsWith("Succeed!"); }));
            Assert.Equal("00000000008000", Sent(0x27)[0]);
            // USER with Perma NOT R/W, and All-Area (TID left out).
            Ctl<ComboBox>("cmbLockAction").SelectedIndex = 3;
            Ctl<ComboBox>("cmbLockType").SelectedIndex = 0;
            Click("btnLock");
            Ctl<ComboBox>("cmbLockType").SelectedIndex = 5;
            Click("btnLock");
            Assert.True(WaitFor(delegate { return Sent(0x27).Count == 3; }));
            Assert.Equal("00000000000C03", Sent(0x27)[1]);
            Assert.Equal("000000000FCFF3", Sent(0x27)[2]);
            // Auto Lock resends until stopped.
            Click("btnAtuoLock");
            // Auto lock toggles the button to Stop and keeps sending 0x27 frames until clicked
            // again.
            Assert.Equal("Stop", Ctl<Button>("btnAtuoLock").Text);
            Assert.True(WaitFor(delegate { return Sent(0x27).Count >= 6; }));
            Click("btnAtuoLock");
            // Kill needs the kill password that bank 0 holds.
            Click("btnKill");
            // With the password box left unchanged the kill is refused by the tag.
            Assert.True(WaitFor(delegate { return Ctl<Label>("lblKillStatus").Text == "Kill Fail!"; }));
            Ctl<ComboBox>("cmbData").SelectedIndex = 0;
            Ctl<ComboBox>("cmbMem").SelectedIndex = 0;
            Ctl<TextBox>("txtStart").Text = "0";
            // Hex mode, bank 0, word 0: the kill password the next kill then supplies.
            Ctl<TextBox>("txtData").Text = "11223344";
            Click("btnWrite");
            Assert.True(WaitFor(delegate { return Ctl<Label>("lblRWStatus").Text == "Write Succeed!"; }));
            Ctl<TextBox>("ftxtKillPwd").Text = "11223344";
            Click("btnKill");
            Assert.True(WaitFor(delegate { return Ctl<Label>("lblKillStatus").Text == "Kill Succeed!"; }));
            Click("btnScanTag");
            Assert.True(WaitFor(delegate { return Sent(0x21).Count == 1 && Tags.Items.Count == 1; }));
            // Extra time lets any late row appear, so the single-row check is not passed early;
            // only Epc2 remains, so the killed tag is the one with Epc1.
            Pump(200);
            Assert.Equal(Epc2, Tags.Items[0].SubItems[2].Text);
        }

        [Fact]
        public void LedAlwaysOnAndLockU9()
        {
            Connected();
            Ctl<CheckBox>("chkLedAlwaysOn").Checked = true;
            Click("btnLed");
            Assert.True(WaitFor(delegate { return Ctl<Label>("lblLedStatus").Text == "LED ON Succeed!"; }));
            // The LED action is sent as a 0x22 frame, with the same leading eight-zero password as
            // a bank read.
            Assert.Equal("000000000711" + "00", Sent(0x22)[0]);
            Click("btnLockU9");
            Assert.True(WaitFor(delegate { return Ctl<Label>("lblLockU9Status").Text.EndsWith("Succeed!"); }));
            Assert.Equal("00000000FFFFFF", Sent(0x27)[0]);
        }
    }
}
