/*
 * A Windows Forms control that runs ISO 18000-6C tag commands through ReaderPub: single or
 * continuous inventory, memory read and write, lock, kill, an access-match filter, and two custom
 * commands on a fourth tab. Each button handler builds byte arguments from the text and combo
 * boxes and sends one command. Replies arrive later through the public ParseRsp, which switches on
 * the packet code to fill the tag list and the status labels. Tags are stored first in the
 * TagsTable m_dtTagTable and then mirrored into listViewEPC by row position, marshalled onto the
 * UI thread when needed. A 200 ms timer repeats Lock6C and inventory requests, and
 * blAutoScanTagsRecv allows only one inventory request to be pending at a time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using ReaderSDK.Components;
using ReaderLib.Tag;
using ReaderLib.Rcp;
using ReaderLib.Protocol;


namespace ReaderSDK.UserForms
{
    public class ucMEpcDefWrite : UserControl
    {
        private Panel pnlSelectItemTop;
        private Label lblSelectedItem;
        private Panel pnlSelectItem;
        private TextBox txtSelectedItem;
        private Button btnSelectTarget;
        private Button btnScanTag;
        private Button btnClearTarget;
        private TabControl tabInformation;
        private TabPage tabRW;
        private Panel pnlRW;
        private Panel pnlTIDParse;
        private Label lblTIDParse;
        private TextBox txtTidType;
        private Panel pnlMem;
        private RadioButton rdbUSER;
        private RadioButton rdbTID;
        private RadioButton rdbEPC;
        private RadioButton rdbRFU;
        private Label lblRWStatus;
        private ComboBox cmbData;
        private Label lblAccessPwdRW;
        private FormatTextBox ftxtAccessPwdRW;
        private TextBox txtData;
        private Button btnWrite;
        private Label lblLength;
        private TextBox txtStart;
        private TextBox txtLength;
        private ComboBox cmbMem;
        private Label lblData;
        private Label lblStart;
        private Label lblMem;
        private Button btnRead;
        private TabPage tabLock;
        private Panel pnlLock;
        private FormatTextBox ftxtAccessPwdLock;
        private Button btnAtuoLock;
        private Label lblLockStatus;
        private Label lblAccessPwdLock;
        private Button btnLock;
        private ComboBox cmbLockAction;
        private Label lblLockAction;
        private ComboBox cmbLockType;
        private Label lblLockType;
        private TabPage tabKill;
        private Panel pnlKill;
        private Label lblKillStatus;
        private FormatTextBox ftxtKillPwd;
        private Label lblKillPwd;
        private Button btnKill;
        private TabPage tabCustomFun;
        private Panel pnlLed;
        private Button btnLockU9;
        private Label lblLockU9Status;
        private CheckBox chkLedAlwaysOn;
        private Label lblLedStatus;
        private FormatTextBox ftxtAccessPwdLed;
        private Label lblAccessPwdLed;
        private Button btnLed;
        private ListView listViewEPC;
        private ColumnHeader cNumber;
        private ColumnHeader cPC;
        private ColumnHeader cEPC;
        private ColumnHeader cCRC;
        private ColumnHeader cDATA;
        private ColumnHeader cCnt;
        private ColumnHeader cAnt;
        private ColumnHeader cRssi;
        private Timer tmrClock;
        /// <summary>
        /// Mirrors the reader's access-match state. Only a code 45 reply in ParseRsp sets it. It
        /// decides whether Select or Unselect acts and whether clicking a list row fills
        /// txtSelectedItem.
        /// </summary>
        bool isSelectItems = false;
        private Button btnScanTags;
        /// <summary>
        /// Backing table for the tag list. Row i of its Table must stay at the same position as
        /// listViewEPC item i, because DataTagTableShow updates the list purely by index. Every
        /// handler that clears one also clears the other.
        /// </summary>
        TagsTable m_dtTagTable = new TagsTable();
        /// <summary>
        /// While true, each 200 ms timer tick sends the lock command built from the current Lock
        /// tab settings.
        /// </summary>
        bool blAutoLockFlag = false;
        /// <summary>
        /// Continuous-inventory switch, toggled by btnScanTags_Click and read by tmrClock_Tick.
        /// </summary>
        bool blAutoScanTags = false;
        /// <summary>
        /// True while an Identify6C request is pending. A code 33 reply of type 0 or 1 clears it,
        /// and so does the timer's timeout.
        /// </summary>
        bool blAutoScanTagsRecv = false;
        /// <summary>
        /// Counts timer ticks spent waiting while blAutoScanTagsRecv is true. It is reset only when
        /// that wait times out.
        /// </summary>
        int blAutoScanTagsCount = 0;

        #region Init
        public ucMEpcDefWrite()
        {
            InitializeComponent();
            // Setting SelectedIndex raises cmbMem_SelectedIndexChanged, which is already wired.
            // Index 1 checks rdbEPC, whose handler fills in start 2 and length 6.
            cmbMem.SelectedIndex = 1;
            cmbData.SelectedIndex = 0;
            cmbLockType.SelectedIndex = 2;
            cmbLockAction.SelectedIndex = 0;
            // The designer gives these labels sample text such as "Read Succeed!", so they are
            // blanked until a reply arrives.
            lblLockStatus.Text = lblKillStatus.Text = lblRWStatus.Text = "";
        }

        /// <summary>
        /// Relabels the controls from one of three parallel string arrays. The arrays are read by
        /// position, so all three must keep the same order and length; inserting an entry in one
        /// shifts every label after it.
        /// </summary>
        public void ChangeLanguage()
        {
            string[] content_en = 
            { 
                "Read Tags", "Single Read Tags", "Continuous Read Tags", "Choice Item:", 
                "Select", "Unselect", "Access Pwd(Hex)", "READ/WRITE", "LOCK", "KILL", 
                "Target Memory", "Start Address(Word Ptr)", "Length(Word Count)",
                "Data", "Read tag menory", "Write data to tag", 
                "Mask Mem", "Action(pwd/perma)",
                "Open", "Perma Open", "PWD R/W", "Perma NOT R/W",
                "Lock", "Kill Password(Hex)", "Kill / Recom"
            };

            string[] content_zh = 
            { 
                "读取标签数", "读取标签", "连续读取", "选中项:",
                "选取标签", "取消", "访问密码(Hex)", "读写操作",  "锁定操作", "销毁操作", 
                "标签分区", "起始地址(Word Ptr)", "长度(Word Count)",
                "数据", "读标签数据", "写数据到标签",
                "锁定块", "操作类型",
                "开放", "永久开放", "锁定", "永久锁定",
                "锁定/解锁标签", "销毁密码(Hex)", "销毁标签"
            };

            string[] content_zht = 
            { 
                "讀取標籤數", "讀取標籤", "连续讀取", "選中項:", 
                "Select", "Unselect", "訪問密碼(Hex)", "讀/寫操作", "鎖定操作", "銷毀操作",
                "標籤分區", "起始地址(Word Ptr)", "長度(Word Count)", 
                "數據", "讀標籤數據", "寫數據到標籤",
                "鎖定分區", "操作類型",
                "開放", "永久開放", "鎖定", "永久鎖定",
                "鎖定/解鎖標籤", "銷毀密碼(Hex)", "銷毀標籤"
            };

            String[] content;
            // Language 1 picks the first Chinese table and 2 picks the second. Any other value
            // falls back to English.
            switch (SystemPub.Language)
            {
                case 1:
                    content = content_zh;
                    break;

                case 2:
                    content = content_zht;
                    break;

                default:
                    content = content_en;
                    break;
            }
            int index = 0;
            int tempIndex;
            // Entry 0 ("Read Tags" in English) is skipped on purpose, so reading starts at entry
            // 1. The final read is entry 24, the last of the 25 entries.
            index++;
            btnScanTag.Text = content[index++];
            btnScanTags.Text = content[index++];
            lblSelectedItem.Text = content[index++];
            btnSelectTarget.Text = content[index++];
            btnClearTarget.Text = content[index++];
            lblAccessPwdRW.Text = lblAccessPwdLock.Text = content[index++];
            tabRW.Text = content[index++];
            tabLock.Text = content[index++];
            tabKill.Text = content[index++];
            lblMem.Text = content[index++];
            lblStart.Text = content[index++];
            lblLength.Text = content[index++];
            lblData.Text = content[index++];
            btnRead.Text = content[index++];
            btnWrite.Text = content[index++];
            lblLockType.Text = content[index++];
            lblLockAction.Text = content[index++];
            // Rebuilding the items would lose the selection, so the index is saved first and
            // restored after the four new texts are added.
            tempIndex = cmbLockAction.SelectedIndex;
            cmbLockAction.Items.Clear();
            cmbLockAction.Items.Add(content[index++]);
            cmbLockAction.Items.Add(content[index++]);
            cmbLockAction.Items.Add(content[index++]);
            cmbLockAction.Items.Add(content[index++]);
            cmbLockAction.SelectedIndex = tempIndex;
            btnLock.Text = content[index++];
            lblKillPwd.Text = content[index++];
            btnKill.Text = content[index++];
        }

        /// <summary>
        /// Turns off continuous inventory by calling the same toggle handler as the button. It does
        /// nothing when inventory is already off, so calling it twice is harmless.
        /// </summary>
        public void Stop()
        {
            if (blAutoScanTags) btnScanTags_Click(btnScanTags, new EventArgs());
        }

        /// <summary>
        /// Pumps the message queue twice with 20 ms pauses, about 40 ms in all, and then asks the
        /// reader for its current access-match setting.
        /// </summary>
        public void syncParameters()
        {
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            Application.DoEvents();
            System.Threading.Thread.Sleep(20);
            ReaderPub.GetAccessEPCMatch();
        }

        #endregion

        #region insert & update tags table
        /// <summary>
        /// Adds one parsed tag to m_dtTagTable and refreshes the list. When called from a non-UI
        /// thread, it re-enters itself on the UI thread through Invoke, which blocks until that
        /// call finishes.
        /// </summary>
        private void TagsDataTableInsertTag(TagInfo cp)
        {
            if (this.InvokeRequired)
            {
                TagsTableInsertTagUnsafe d = new TagsTableInsertTagUnsafe(this.TagsDataTableInsertTag);
                this.Invoke(d, new Object[] { cp });
            }
            else
            {
                // The CRC and Data columns start at width 0 in the designer. They are widened the
                // first time a tag carries a value other than "/", and nothing here narrows them
                // again.
                if (cp.DataString != "/")
                {
                    if (cDATA.Width != 240) cDATA.Width = 240;
                }
                if (cp.CRCString != "/")
                {
                    if (cCRC.Width != 60) cCRC.Width = 60;
                }
                if (m_dtTagTable.TagsTableInsert(cp))
                {
                }
                // Always passes true, so counts, antennas and RSSI are refreshed even when the
                // insert updated an existing row instead of adding one.
                DataTagTableUpdate(true);
            }
        }

        /// <summary>
        /// Adds at most one list item per call, copied from the last table row. The list therefore
        /// stays aligned with the table only while each insert adds no more than one row.
        /// </summary>
        private void DataTagTableUpdate(bool flag)
        {
            if (this.InvokeRequired)
            {
                TagsTableUpdateUnsafe d = new TagsTableUpdateUnsafe(this.DataTagTableUpdate);
                this.Invoke(d, new Object[] { flag });
            }
            else
            {
                int CntList = listViewEPC.Items.Count;
                int CntTable = m_dtTagTable.Table.Rows.Count;
                if (CntList < CntTable)
                {
                    // The new item takes the last row. Example: with 3 list items and 4 table
                    // rows, row 3 is added and numbered "4".
                    DataRow dr = m_dtTagTable.Table.Rows[CntTable - 1];
                    ListViewItem lv = new ListViewItem();
                    lv.Text = (CntList + 1).ToString();
                    lv.SubItems.Add(dr["PC"].ToString());
                    lv.SubItems.Add(dr["EPC"].ToString());
                    lv.SubItems.Add(dr["CRC"].ToString());
                    lv.SubItems.Add(dr["DATA"].ToString());
                    lv.SubItems.Add(dr["COUNT"].ToString());
                    lv.SubItems.Add(dr["ANTSTRING"].ToString());
                    lv.SubItems.Add(dr["RSSI"].ToString());
                    listViewEPC.Items.Add(lv);
                    listViewEPC.Items[CntList].EnsureVisible();
                }
                DataTagTableShow(flag);
            }
        }

        /// <summary>
        /// When flag is true, rewrites sub-items 5, 6 and 7 (count, antenna text, RSSI) of every
        /// list item from the table row at the same index. A list shorter than the table would make
        /// Items[RowsCnt] throw.
        /// </summary>
        private void DataTagTableShow(bool flag)
        {
            if (this.InvokeRequired)
            {
                TagsTableShowUnsafe d = new TagsTableShowUnsafe(this.DataTagTableShow);
                this.Invoke(d, new Object[] { flag });
            }
            else
            {
                if (flag)
                {
                    int RowsCnt = 0;
                    foreach (DataRow dr in m_dtTagTable.Table.Rows)
                    {
                        ListViewItem lv = listViewEPC.Items[RowsCnt];
                        lv.SubItems[5].Text = dr["COUNT"].ToString();
                        lv.SubItems[6].Text = dr["ANTSTRING"].ToString();
                        lv.SubItems[7].Text = dr["RSSI"].ToString();
                        RowsCnt++;
                    }
                    // Passes the table's highest antenna number and the cAnt column to
                    // TagsListView.AutoSetAntHeadText, which starts at width 0 in the designer.
                    TagsListView.AutoSetAntHeadText(m_dtTagTable.MaxAntNum, cAnt);
                }
            }
        }

        /// <summary>
        /// Turns the raw byte into a signed dBm value. Example: 0xC8 reads as -56, becomes -36
        /// after adding 20, and -39 after subtracting 3.
        /// </summary>
        private string GetRssi(byte rssi)
        {
            int temp;
            temp = (sbyte)rssi;//16进制需要先取高位
            temp = temp - (-20);	//增益
            temp = temp - 3;		//功率位置修正
            return temp.ToString();
        }
        #endregion

        #region Parse or Decode
        /// <summary>
        /// Handles one reply packet. Data.Type &amp; 0x7f removes the top bit, and the remaining 0
        /// means success. Codes 34, 35, 39 and 41 set their status label from that result, while
        /// codes 36, 37, 38, 40 and any others do nothing.
        /// </summary>
        public void ParseRsp(ProtocolPacket Data)
        {
            switch (Data.Code)
            {
                case 33:
                    // Types 2 and 5 carry a tag to add to the list. Types 0 and 1 only end the
                    // pending inventory, so the timer can send the next one.
                    if (((Data.Type & 0x7f) == 2) || ((Data.Type & 0x7f) == 5))
                    {
                        //protocol=ISO18000_6C , StopIdentifyEnd or CMD_StopIdentifyNoTag
                        TagInfo tagItem = RcpBase.ParsePacket(Data);
                        // An Rssi of 0xffff is treated as having no reading and shown as "null"
                        // instead of being converted to dBm.
                        if (tagItem.Rssi == 0xffff)
                        {
                            tagItem.RssiString = "null";
                        }
                        else
                        {
                            tagItem.RssiString = GetRssi(Convert.ToByte(tagItem.Rssi)) + "dBm";
                        }
                        TagsDataTableInsertTag(tagItem);
                    }
                    else if ((Data.Type & 0x7f) == 0)
                    {
                        blAutoScanTagsRecv = false;
                    }
                    else if ((Data.Type & 0x7f) == 1)
                    {
                        blAutoScanTagsRecv = false;
                    }
                    break;

                case 34:
                    if ((Data.Type & 0x7f) == 0)
                    {
                        //protocol=ISO18000_6C , Read
                        TagInfo tagItem = RcpBase.ParsePacket(Data);
                        if (tagItem.Rssi == 0xffff)
                        {
                            tagItem.RssiString = "null";
                        }
                        else
                        {
                            tagItem.RssiString = GetRssi(Convert.ToByte(tagItem.Rssi)) + "dBm";
                        }
                        TagsDataTableInsertTag(tagItem);
                        // Combo index 0 (HEX) shows the hex string. Index 1 decodes the returned
                        // bytes with the gb2312 encoding, the same one btnWrite_Click uses to
                        // encode.
                        if (cmbData.SelectedIndex == 0)
                        {
                            txtData.Text = tagItem.DataString;
                        }
                        else
                        {
                            txtData.Text = Encoding.GetEncoding("gb2312").GetString(tagItem.DataBytes, 0, tagItem.DataBytes.Length);
                        }
                        // The TID parse panel is shown only after a successful read of TID memory
                        // (index 2) that starts at word 0 and covers at least 2 words. Example:
                        // start 0, length 6, TID shows it; start 2 hides it.
                        if (Convert.ToInt32(txtStart.Text) == 0
                            && Convert.ToInt32(txtLength.Text) >= 2
                            && cmbMem.SelectedIndex == 2)
                        {
                            pnlTIDParse.Visible = true;
                        }
                        else
                        {
                            pnlTIDParse.Visible = false;
                        }
                    }
                    // On failure, the first payload byte is appended as a hex error code.
                    Application.DoEvents();
                    lblRWStatus.Text = SystemPub.GetLanguageString("Read", "读操作")
                        + (((Data.Type & 0x7f) == 0) ? SystemPub.GetLanguageString(" Succeed!", "成功!") : SystemPub.GetLanguageString(" Fail!", "失败!"));
                    lblRWStatus.ForeColor = ((Data.Type & 0x7f) == 0) ? Color.Green : Color.Red;
                    if ((Data.Type & 0x7f) != 0)
                    {
                        lblRWStatus.Text += Environment.NewLine + "Error Code:" +
                            ConvertData.ByteArrayToHexString(Data.Payload, 0, 1);
                    }
                    // btnLed_Click also sends a Read6C, so every code 34 reply updates the LED
                    // status label as well as the read/write one.
                    lblLedStatus.Text = SystemPub.GetLanguageString("LED ON", "点灯")
                        + (((Data.Type & 0x7f) == 0) ? SystemPub.GetLanguageString(" Succeed!", "成功!") : SystemPub.GetLanguageString(" Fail!", "失败!"));
                    lblLedStatus.ForeColor = ((Data.Type & 0x7f) == 0) ? Color.Green : Color.Red;
                    break;

                case 35:
                    if ((Data.Type & 0x7f) == 0)
                    {
                        //protocol=ISO18000_6C , Write
                        TagInfo tagItem = RcpBase.ParsePacket(Data);
                        if (tagItem.Rssi == 0xffff)
                        {
                            tagItem.RssiString = "null";
                        }
                        else
                        {
                            tagItem.RssiString = GetRssi(Convert.ToByte(tagItem.Rssi)) + "dBm";
                        }
                        TagsDataTableInsertTag(tagItem);
                    }
                    Application.DoEvents();
                    lblRWStatus.Text = SystemPub.GetLanguageString("Write", "写操作")
                        + (((Data.Type & 0x7f) == 0) ? SystemPub.GetLanguageString(" Succeed!", "成功!") : SystemPub.GetLanguageString(" Fail!", "失败!"));
                    lblRWStatus.ForeColor = ((Data.Type & 0x7f) == 0) ? Color.Green : Color.Red;
                    if ((Data.Type & 0x7f) != 0)
                    {
                        lblRWStatus.Text += Environment.NewLine + "Error Code:" +
                            ConvertData.ByteArrayToHexString(Data.Payload, 0, 1);
                    }
                    break;

                case 39:
                    //protocol=ISO18000_6C , Lock
                    Application.DoEvents();
                    // The message is built from the lock combos as they stand when the reply
                    // arrives, not as they were when the command was sent.
                    lblLockStatus.Text = cmbLockType.Text + " " + cmbLockAction.Text + SystemPub.GetLanguageString(" Action ", " 操作 ")
                        + (((Data.Type & 0x7f) == 0) ? SystemPub.GetLanguageString(" Succeed!", "成功!") : SystemPub.GetLanguageString(" Fail!", "失败!"));
                    lblLockStatus.ForeColor = ((Data.Type & 0x7f) == 0) ? Color.Green : Color.Red;
                    if ((Data.Type & 0x7f) != 0)
                    {
                        lblLockStatus.Text += Environment.NewLine + "Error Code:" +
                            ConvertData.ByteArrayToHexString(Data.Payload, 0, 1);
                    }
                    // Both the Lock tab button and btnLockU9 send Lock6C, so the same result is
                    // copied to the custom tab's label.
                    lblLockU9Status.Text = lblLockStatus.Text;
                    lblLockU9Status.ForeColor = lblLockStatus.ForeColor;
                    break;

                case 41:
                    //protocol=ISO18000_6C , Kill
                    Application.DoEvents();
                    lblKillStatus.Text = SystemPub.GetLanguageString("Kill", "销毁操作")
                        + (((Data.Type & 0x7f) == 0) ? SystemPub.GetLanguageString(" Succeed!", "成功!") : SystemPub.GetLanguageString(" Fail!", "失败!"));
                    lblKillStatus.ForeColor = ((Data.Type & 0x7f) == 0) ? Color.Green : Color.Red;
                    break;

                case 45:
                    if ((Data.Type & 0x7f) == 0)
                    {
                        // Payload byte 0 between 1 and 2 means a match is set. Byte 1 is then the
                        // match length in bytes, and the match bytes start at index 2. Example:
                        // {2, 3, A, B, C} shows the three bytes as six hex characters.
                        isSelectItems = (Data.Payload[0] > 0) && (Data.Payload[0] < 3);
                        if (isSelectItems)
                        {
                            txtSelectedItem.Text = ConvertData.ByteArrayToHexString(Data.Payload, 2, Data.Payload[1]);
                            btnSelectTarget.Enabled = false;
                            btnClearTarget.Enabled = true;
                            txtSelectedItem.ReadOnly = true;
                        }
                        else
                        {
                            txtSelectedItem.Text = "";
                            btnSelectTarget.Enabled = true;
                            btnClearTarget.Enabled = false;
                            txtSelectedItem.ReadOnly = false;
                        }
                    }
                    break;

                case 46:
                    // A code 46 reply triggers a new query for the match setting, so the select
                    // controls are refreshed by the code 45 reply that follows.
                    ReaderPub.GetAccessEPCMatch();
                    break;

                case 36:
                    break;

                case 37:
                    break;

                case 38:
                    break;

                case 40:
                    break;

                default:
                    break;
            }
        }
        #endregion

        #region button event
        /// <summary>
        /// Clears both the list and the table before one inventory so the two stay index-aligned,
        /// then sends Identify6C.
        /// </summary>
        private void btnScanTag_Click(object sender, EventArgs e)
        {
            lblRWStatus.Text = lblLockStatus.Text = lblKillStatus.Text = "";
            listViewEPC.Items.Clear();
            m_dtTagTable.Table.Rows.Clear();
            ReaderPub.Identify6C();
        }

        /// <summary>
        /// Sends the selected EPC as the access match, with target 2 and its length in bytes. The
        /// buttons change only when a code 45 reply later updates isSelectItems.
        /// </summary>
        private void btnSelectTarget_Click(object sender, EventArgs e)
        {
            if (!isSelectItems)
            {
                if (txtSelectedItem.Text.Length == 0)
                {
                    MessageBox.Show(SystemPub.GetLanguageString("Please select tag item!", "请先选中标签!"));
                }
                else
                {
                    byte MatchTarget = 2;
                    // The length is half the number of hex characters. Example: 24 characters give
                    // 12 bytes. An odd count rounds down.
                    byte MatchlengthByte = (Byte)(txtSelectedItem.Text.Length / 2);
                    byte[] MatchContent = ConvertData.HexStringToByteArray(txtSelectedItem.Text);
                    ReaderPub.SetAccessEPCMatch(MatchTarget, MatchlengthByte, MatchContent);
                }
            }
        }

        /// <summary>
        /// Sends target 0, length 0 and no content to clear the match, and only when a match is
        /// currently shown as set.
        /// </summary>
        private void btnClearTarget_Click(object sender, EventArgs e)
        {
            if (isSelectItems)
            {
                ReaderPub.SetAccessEPCMatch(0, 0, null);
            }
        }

        /// <summary>
        /// Reads WordCnt words starting at WordPtr from the selected memory bank; the combo index
        /// is used directly as the bank number.
        /// </summary>
        private void btnRead_Click(object sender, EventArgs e)
        {
            lblRWStatus.Text = "";
            listViewEPC.Items.Clear();
            m_dtTagTable.Table.Rows.Clear();
            byte[] Pwd = ConvertData.HexStringToByteArray(ftxtAccessPwdRW.Text);
            Byte Mem = (Byte)cmbMem.SelectedIndex;
            // Convert.ToInt32 throws on non-numeric text, and casting to Byte keeps only the low 8
            // bits. Example: 300 becomes 44.
            Byte WordPtr = (Byte)Convert.ToInt32(txtStart.Text);
            Byte WordCnt = (Byte)Convert.ToInt32(txtLength.Text);
            ReaderPub.Read6C(Pwd, Mem, WordPtr, WordCnt);
        }

        /// <summary>
        /// Writes the contents of txtData. The length is taken from the data itself rather than
        /// from the typed word count.
        /// </summary>
        private void btnWrite_Click(object sender, EventArgs e)
        {
            lblRWStatus.Text = "";
            if (cmbData.SelectedIndex == 0)
            {
                // Only HEX mode is validated. ASCII-mode text goes straight to the encoder.
                if (!ConvertData.IsHex(txtData.Text))
                {
                    MessageBox.Show(SystemPub.GetLanguageString("The data in wrong format!", "数据格式错误!"));
                    return;
                }
            }
            listViewEPC.Items.Clear();
            m_dtTagTable.Table.Rows.Clear();
            byte[] Pwd = ConvertData.HexStringToByteArray(ftxtAccessPwdRW.Text);
            Byte Mem = (Byte)cmbMem.SelectedIndex;
            Byte WordPtr = (Byte)Convert.ToInt32(txtStart.Text);
            Byte WordCnt = (Byte)Convert.ToInt32(txtLength.Text);
            byte[] Data;
            if (cmbData.SelectedIndex == 0)
            {
                Data = ConvertData.HexStringToByteArray(txtData.Text);
            }
            else
            {
                // Text mode trims surrounding whitespace and encodes with gb2312, so each Chinese
                // character takes two bytes.
                Data = Encoding.GetEncoding("gb2312").GetBytes(txtData.Text.Trim());
            }
            // Overrides the typed length with the data's byte count divided by two. Example: 5
            // bytes give 2 words. The box is updated to match.
            WordCnt = (Byte)(Data.Length / 2);
            txtLength.Text = WordCnt.ToString();
            ReaderPub.Write6C(Pwd, Mem, WordPtr, WordCnt, Data);
        }

        /// <summary>
        /// Packs a lock type (0 to 5) and an action (0 to 3) into a 3-byte big-endian mask. The
        /// action value is placed at bit 2·type, and the mapped value at bit 2·type + 10. Example:
        /// type 2, action 2 gives 0x20 + 0x8000 = 0x008020, so the bytes are {0x00, 0x80, 0x20}.
        /// </summary>
        private byte[] GetLockData(int type, int action)
        {
            byte[] Mask;
            int position;
            int LockMask = 0;
            int LockAction = 0;
            position = type * 2;	//位置偏移需要2倍
            LockMask = action << position;	//Mask位置
            // Types 0 to 4 set a single field. Type 5, the sixth combo entry, combines several
            // fields.
            if (type != 5)
            {
                switch (action)
                {
                    case 0:
                        LockAction = 0x02;
                        break;
                    case 1:
                        LockAction = 0x01;
                        break;
                    case 2:
                        LockAction = 0x02;
                        break;
                    case 3:
                        LockAction = 0x03;
                        break;
                    default:
                        break;
                }
                LockMask = LockMask + (LockAction << (position + 10));
            }
            else
            {
                // Accumulates the same pair of fields for types 0, 2, 3 and 4, skipping 1.
                // Example: action 1 gives 0x401 + 0x1004 + 0x4010 + 0x10040 = 0x15455, so the
                // bytes are {0x01, 0x54, 0x55}.
                LockMask = 0;
                for (int i = 0; i < 5; i++)
                {
                    if (i == 1) continue;
                    position = i * 2;	//位置偏移需要2倍
                    int TempLockMask = action << position;	//Mask位置
                    int TempLockAction = 0;
                    switch (action)
                    {
                        case 0:
                            TempLockAction = 0x02;
                            break;
                        case 1:
                            TempLockAction = 0x01;
                            break;
                        case 2:
                            TempLockAction = 0x02;
                            break;
                        case 3:
                            TempLockAction = 0x03;
                            break;
                        default:
                            break;
                    }
                    TempLockMask = TempLockMask + (TempLockAction << (position + 10));
                    LockMask = LockMask + TempLockMask;
                }
            }

            // Keeps only the low 24 bits of the result, most significant byte first.
            Mask = new byte[3];
            Mask[0] = (byte)(LockMask >> 16);
            Mask[1] = (byte)(LockMask >> 8);
            Mask[2] = (byte)LockMask;
            return Mask;
        }

        /// <summary>
        /// Builds the mask from the two lock combos and sends Lock6C with the Lock tab's password.
        /// While auto-lock is on, the timer also calls this every tick.
        /// </summary>
        private void btnLock_Click(object sender, EventArgs e)
        {
            lblLockStatus.Text = "";
            byte[] Mask = this.GetLockData(cmbLockType.SelectedIndex, cmbLockAction.SelectedIndex);
            byte[] Pwd = ConvertData.HexStringToByteArray(ftxtAccessPwdLock.Text);
            ReaderPub.Lock6C(Pwd, Mask);
        }

        /// <summary>
        /// Only flips the flag. The actual sending happens in tmrClock_Tick.
        /// </summary>
        private void btnAtuoLock_Click(object sender, EventArgs e)
        {
            blAutoLockFlag = !blAutoLockFlag;
            btnAtuoLock.Text = blAutoLockFlag ? "Stop" : "Auto Lock";
        }

        /// <summary>
        /// Sends Lock6C with a four-byte zero password and three 0xFF mask bytes, without reading
        /// any of the Lock tab's fields.
        /// </summary>
        private void btnLockU9_Click(object sender, EventArgs e)
        {
            lblLockU9Status.Text = "";
            ReaderPub.Lock6C(new byte[] { 0, 0, 0, 0 }, new byte[] { 0xFF, 0xFF, 0xFF });
        }

        /// <summary>
        /// Sends Kill6C with the typed kill password and a second argument of 0. The result shows
        /// on lblKillStatus through code 41.
        /// </summary>
        private void btnKill_Click(object sender, EventArgs e)
        {
            lblKillStatus.Text = "";
            byte[] Pwd = ConvertData.HexStringToByteArray(ftxtKillPwd.Text);
            ReaderPub.Kill6C(Pwd, 0);
        }
        #endregion

        #region radiobutton event
        /// <summary>
        /// These hidden radio buttons exist only to preset the start and length boxes.
        /// cmbMem_SelectedIndexChanged checks the one matching the chosen bank.
        /// </summary>
        private void rdbRFU_CheckedChanged(object sender, EventArgs e)
        {
            txtStart.Text = "0";
            txtLength.Text = "4";
        }

        private void rdbEPC_CheckedChanged(object sender, EventArgs e)
        {
            txtStart.Text = "2";
            txtLength.Text = "6";
        }

        private void rdbTID_CheckedChanged(object sender, EventArgs e)
        {
            txtStart.Text = "0";
            txtLength.Text = "6";
        }

        private void rdbUSER_CheckedChanged(object sender, EventArgs e)
        {
            txtStart.Text = "0";
            txtLength.Text = "8";
        }
        #endregion

        #region combobox event
        /// <summary>
        /// Selecting a bank checks its radio button, which resets start and length: RFU 0/4, EPC
        /// 2/6, TID 0/6, USER 0/8.
        /// </summary>
        private void cmbMem_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (cmbMem.SelectedIndex)
            {
                case 0:
                    rdbRFU.Checked = true;
                    break;
                case 1:
                    rdbEPC.Checked = true;
                    break;
                case 2:
                    rdbTID.Checked = true;
                    break;
                case 3:
                    rdbUSER.Checked = true;
                    break;
                default:
                    break;
            }
        }

        private void cmbData_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Clicking a row copies its EPC text (sub-item 2) into the match box, but only while no
        /// match is set.
        /// </summary>
        private void listViewEPC_MouseClick(object sender, MouseEventArgs e)
        {
            ListViewHitTestInfo HitInfo = listViewEPC.HitTest(e.X, e.Y);
            if (HitInfo.Item != null)
            {
                if (!isSelectItems)
                {
                    string tempString = HitInfo.Item.SubItems[2].Text;
                    // Keeps at most 24 hex characters, so btnSelectTarget_Click sends at most 12
                    // match bytes.
                    txtSelectedItem.Text = (tempString.Length > 24) ? tempString.Substring(0, 24) : tempString;
                }
            }
        }

        private void tabInformation_SelectedIndexChanged(object sender, EventArgs e)
        {
            lblRWStatus.Text = lblLockStatus.Text = lblKillStatus.Text = "";
        }

        /// <summary>
        /// Clears the list and sends Read6C with the custom tab's password, bank 0x07, word count
        /// 0, and a word pointer of 17 when the checkbox is ticked or 1 otherwise. The reply
        /// updates lblLedStatus through code 34.
        /// </summary>
        private void btnLed_Click(object sender, EventArgs e)
        {
            lblLedStatus.Text = "";
            listViewEPC.Items.Clear();
            m_dtTagTable.Table.Rows.Clear();
            byte[] Pwd = ConvertData.HexStringToByteArray(ftxtAccessPwdLed.Text);
            Byte Mem = 0x07;
            Byte WordPtr = (Byte)(chkLedAlwaysOn.Checked ? 17 : 1);
            Byte WordCnt = (Byte)0x00;
            ReaderPub.Read6C(Pwd, Mem, WordPtr, WordCnt);
        }

        /// <summary>
        /// Runs every 200 ms, because the designer enables the timer at start-up. It handles
        /// auto-lock first and then continuous inventory.
        /// </summary>
        private void tmrClock_Tick(object sender, EventArgs e)
        {
            if (blAutoLockFlag)
            {
                btnLock_Click(btnLock, e);
            }
            // Sends a new Identify6C only when no earlier one is pending. Otherwise it counts
            // ticks until the wait is given up.
            if (blAutoScanTags)
            {
                if (!blAutoScanTagsRecv)
                {
                    ReaderPub.Identify6C();
                    blAutoScanTagsRecv = true;
                }
                else
                {
                    // Because of the post-increment, the check passes on the 12th waiting tick
                    // (the value seen is 11), about 2.4 s. The counter is not reset when a reply
                    // arrives, so waiting ticks add up across cycles until it passes.
                    if (blAutoScanTagsCount++ > 10)
                    {
                        blAutoScanTagsCount = 0;
                        blAutoScanTagsRecv = false;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles continuous inventory and relabels the button. Requests are sent by the timer,
        /// not here.
        /// </summary>
        private void btnScanTags_Click(object sender, EventArgs e)
        {
            blAutoScanTags = !blAutoScanTags;
            btnScanTags.Text = blAutoScanTags ? SystemPub.GetLanguageString("Stop", "停止") : SystemPub.GetLanguageString("Continuous Read Tags", "连续读取");
            // Turning inventory on clears the list and the table together. Turning it off leaves
            // the collected tags in place.
            if (blAutoScanTags)
            {
                lblRWStatus.Text = lblLockStatus.Text = lblKillStatus.Text = "";
                listViewEPC.Items.Clear();
                m_dtTagTable.Table.Rows.Clear();
            }
        }

        #region Component Designer generated code

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds tmrClock, which was created with this container, so disposing it
            // also stops the timer ticks.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Filled in InitializeComponent. tmrClock is its only member here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnlSelectItemTop = new System.Windows.Forms.Panel();
            this.btnScanTags = new System.Windows.Forms.Button();
            this.lblSelectedItem = new System.Windows.Forms.Label();
            this.pnlSelectItem = new System.Windows.Forms.Panel();
            this.txtSelectedItem = new System.Windows.Forms.TextBox();
            this.btnSelectTarget = new System.Windows.Forms.Button();
            this.btnScanTag = new System.Windows.Forms.Button();
            this.btnClearTarget = new System.Windows.Forms.Button();
            this.tabInformation = new System.Windows.Forms.TabControl();
            this.tabRW = new System.Windows.Forms.TabPage();
            this.pnlRW = new System.Windows.Forms.Panel();
            this.ftxtAccessPwdRW = new ReaderSDK.Components.FormatTextBox();
            this.pnlTIDParse = new System.Windows.Forms.Panel();
            this.lblTIDParse = new System.Windows.Forms.Label();
            this.txtTidType = new System.Windows.Forms.TextBox();
            this.pnlMem = new System.Windows.Forms.Panel();
            this.rdbUSER = new System.Windows.Forms.RadioButton();
            this.rdbTID = new System.Windows.Forms.RadioButton();
            this.rdbEPC = new System.Windows.Forms.RadioButton();
            this.rdbRFU = new System.Windows.Forms.RadioButton();
            this.lblRWStatus = new System.Windows.Forms.Label();
            this.cmbData = new System.Windows.Forms.ComboBox();
            this.lblAccessPwdRW = new System.Windows.Forms.Label();
            this.txtData = new System.Windows.Forms.TextBox();
            this.btnWrite = new System.Windows.Forms.Button();
            this.lblLength = new System.Windows.Forms.Label();
            this.txtStart = new System.Windows.Forms.TextBox();
            this.txtLength = new System.Windows.Forms.TextBox();
            this.cmbMem = new System.Windows.Forms.ComboBox();
            this.lblData = new System.Windows.Forms.Label();
            this.lblStart = new System.Windows.Forms.Label();
            this.lblMem = new System.Windows.Forms.Label();
            this.btnRead = new System.Windows.Forms.Button();
            this.tabLock = new System.Windows.Forms.TabPage();
            this.pnlLock = new System.Windows.Forms.Panel();
            this.ftxtAccessPwdLock = new ReaderSDK.Components.FormatTextBox();
            this.btnAtuoLock = new System.Windows.Forms.Button();
            this.lblLockStatus = new System.Windows.Forms.Label();
            this.lblAccessPwdLock = new System.Windows.Forms.Label();
            this.btnLock = new System.Windows.Forms.Button();
            this.cmbLockAction = new System.Windows.Forms.ComboBox();
            this.lblLockAction = new System.Windows.Forms.Label();
            this.cmbLockType = new System.Windows.Forms.ComboBox();
            this.lblLockType = new System.Windows.Forms.Label();
            this.tabKill = new System.Windows.Forms.TabPage();
            this.pnlKill = new System.Windows.Forms.Panel();
            this.ftxtKillPwd = new ReaderSDK.Components.FormatTextBox();
            this.lblKillStatus = new System.Windows.Forms.Label();
            this.lblKillPwd = new System.Windows.Forms.Label();
            this.btnKill = new System.Windows.Forms.Button();
            this.tabCustomFun = new System.Windows.Forms.TabPage();
            this.pnlLed = new System.Windows.Forms.Panel();
            this.ftxtAccessPwdLed = new ReaderSDK.Components.FormatTextBox();
            this.btnLockU9 = new System.Windows.Forms.Button();
            this.lblLockU9Status = new System.Windows.Forms.Label();
            this.chkLedAlwaysOn = new System.Windows.Forms.CheckBox();
            this.lblLedStatus = new System.Windows.Forms.Label();
            this.lblAccessPwdLed = new System.Windows.Forms.Label();
            this.btnLed = new System.Windows.Forms.Button();
            this.listViewEPC = new System.Windows.Forms.ListView();
            this.cNumber = new System.Windows.Forms.ColumnHeader();
            this.cPC = new System.Windows.Forms.ColumnHeader();
            this.cEPC = new System.Windows.Forms.ColumnHeader();
            this.cCRC = new System.Windows.Forms.ColumnHeader();
            this.cDATA = new System.Windows.Forms.ColumnHeader();
            this.cCnt = new System.Windows.Forms.ColumnHeader();
            this.cAnt = new System.Windows.Forms.ColumnHeader();
            this.cRssi = new System.Windows.Forms.ColumnHeader();
            this.tmrClock = new System.Windows.Forms.Timer(this.components);
            this.pnlSelectItemTop.SuspendLayout();
            this.pnlSelectItem.SuspendLayout();
            this.tabInformation.SuspendLayout();
            this.tabRW.SuspendLayout();
            this.pnlRW.SuspendLayout();
            this.pnlTIDParse.SuspendLayout();
            this.pnlMem.SuspendLayout();
            this.tabLock.SuspendLayout();
            this.pnlLock.SuspendLayout();
            this.tabKill.SuspendLayout();
            this.pnlKill.SuspendLayout();
            this.tabCustomFun.SuspendLayout();
            this.pnlLed.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlSelectItemTop
            // 
            this.pnlSelectItemTop.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlSelectItemTop.Controls.Add(this.btnScanTags);
            this.pnlSelectItemTop.Controls.Add(this.lblSelectedItem);
            this.pnlSelectItemTop.Controls.Add(this.pnlSelectItem);
            this.pnlSelectItemTop.Controls.Add(this.btnSelectTarget);
            this.pnlSelectItemTop.Controls.Add(this.btnScanTag);
            this.pnlSelectItemTop.Controls.Add(this.btnClearTarget);
            this.pnlSelectItemTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSelectItemTop.Location = new System.Drawing.Point(0, 0);
            this.pnlSelectItemTop.Name = "pnlSelectItemTop";
            this.pnlSelectItemTop.Size = new System.Drawing.Size(820, 36);
            this.pnlSelectItemTop.TabIndex = 1;
            // 
            // btnScanTags
            // 
            this.btnScanTags.AutoSize = true;
            this.btnScanTags.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnScanTags.Location = new System.Drawing.Point(120, 0);
            this.btnScanTags.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnScanTags.Name = "btnScanTags";
            this.btnScanTags.Size = new System.Drawing.Size(135, 34);
            this.btnScanTags.TabIndex = 6;
            this.btnScanTags.TabStop = false;
            this.btnScanTags.Text = "Continuous Read Tags";
            this.btnScanTags.UseVisualStyleBackColor = true;
            this.btnScanTags.Click += new System.EventHandler(this.btnScanTags_Click);
            // 
            // lblSelectedItem
            // 
            this.lblSelectedItem.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblSelectedItem.Location = new System.Drawing.Point(318, 0);
            this.lblSelectedItem.Name = "lblSelectedItem";
            this.lblSelectedItem.Size = new System.Drawing.Size(100, 34);
            this.lblSelectedItem.TabIndex = 4;
            this.lblSelectedItem.Text = "Selected Item";
            this.lblSelectedItem.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pnlSelectItem
            // 
            this.pnlSelectItem.Controls.Add(this.txtSelectedItem);
            this.pnlSelectItem.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlSelectItem.Location = new System.Drawing.Point(418, 0);
            this.pnlSelectItem.Name = "pnlSelectItem";
            this.pnlSelectItem.Padding = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.pnlSelectItem.Size = new System.Drawing.Size(240, 34);
            this.pnlSelectItem.TabIndex = 5;
            // 
            // txtSelectedItem
            // 
            this.txtSelectedItem.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSelectedItem.Location = new System.Drawing.Point(3, 6);
            this.txtSelectedItem.Name = "txtSelectedItem";
            this.txtSelectedItem.Size = new System.Drawing.Size(234, 21);
            this.txtSelectedItem.TabIndex = 0;
            this.txtSelectedItem.TabStop = false;
            // 
            // btnSelectTarget
            // 
            this.btnSelectTarget.AutoSize = true;
            this.btnSelectTarget.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnSelectTarget.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSelectTarget.Location = new System.Drawing.Point(658, 0);
            this.btnSelectTarget.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSelectTarget.Name = "btnSelectTarget";
            this.btnSelectTarget.Size = new System.Drawing.Size(80, 34);
            this.btnSelectTarget.TabIndex = 1;
            this.btnSelectTarget.TabStop = false;
            this.btnSelectTarget.Text = "Select";
            this.btnSelectTarget.UseVisualStyleBackColor = true;
            this.btnSelectTarget.Click += new System.EventHandler(this.btnSelectTarget_Click);
            // 
            // btnScanTag
            // 
            this.btnScanTag.AutoSize = true;
            this.btnScanTag.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnScanTag.Location = new System.Drawing.Point(0, 0);
            this.btnScanTag.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnScanTag.Name = "btnScanTag";
            this.btnScanTag.Size = new System.Drawing.Size(120, 34);
            this.btnScanTag.TabIndex = 0;
            this.btnScanTag.TabStop = false;
            this.btnScanTag.Text = "Single Read Tags";
            this.btnScanTag.UseVisualStyleBackColor = true;
            this.btnScanTag.Click += new System.EventHandler(this.btnScanTag_Click);
            // 
            // btnClearTarget
            // 
            this.btnClearTarget.AutoSize = true;
            this.btnClearTarget.Dock = System.Windows.Forms.DockStyle.Right;
            this.btnClearTarget.Enabled = false;
            this.btnClearTarget.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnClearTarget.Location = new System.Drawing.Point(738, 0);
            this.btnClearTarget.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClearTarget.Name = "btnClearTarget";
            this.btnClearTarget.Size = new System.Drawing.Size(80, 34);
            this.btnClearTarget.TabIndex = 2;
            this.btnClearTarget.TabStop = false;
            this.btnClearTarget.Text = "Unselect";
            this.btnClearTarget.UseVisualStyleBackColor = true;
            this.btnClearTarget.Click += new System.EventHandler(this.btnClearTarget_Click);
            // 
            // tabInformation
            // 
            this.tabInformation.Controls.Add(this.tabRW);
            this.tabInformation.Controls.Add(this.tabLock);
            this.tabInformation.Controls.Add(this.tabKill);
            this.tabInformation.Controls.Add(this.tabCustomFun);
            this.tabInformation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabInformation.ItemSize = new System.Drawing.Size(120, 20);
            this.tabInformation.Location = new System.Drawing.Point(0, 300);
            this.tabInformation.Name = "tabInformation";
            this.tabInformation.SelectedIndex = 0;
            this.tabInformation.Size = new System.Drawing.Size(820, 180);
            this.tabInformation.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabInformation.TabIndex = 3;
            // 
            // tabRW
            // 
            this.tabRW.Controls.Add(this.pnlRW);
            this.tabRW.Location = new System.Drawing.Point(4, 24);
            this.tabRW.Name = "tabRW";
            this.tabRW.Padding = new System.Windows.Forms.Padding(3);
            this.tabRW.Size = new System.Drawing.Size(812, 152);
            this.tabRW.TabIndex = 4;
            this.tabRW.Text = "READ/WRITE";
            this.tabRW.UseVisualStyleBackColor = true;
            // 
            // pnlRW
            // 
            this.pnlRW.Controls.Add(this.ftxtAccessPwdRW);
            this.pnlRW.Controls.Add(this.pnlTIDParse);
            this.pnlRW.Controls.Add(this.pnlMem);
            this.pnlRW.Controls.Add(this.lblRWStatus);
            this.pnlRW.Controls.Add(this.cmbData);
            this.pnlRW.Controls.Add(this.lblAccessPwdRW);
            this.pnlRW.Controls.Add(this.txtData);
            this.pnlRW.Controls.Add(this.btnWrite);
            this.pnlRW.Controls.Add(this.lblLength);
            this.pnlRW.Controls.Add(this.txtStart);
            this.pnlRW.Controls.Add(this.txtLength);
            this.pnlRW.Controls.Add(this.cmbMem);
            this.pnlRW.Controls.Add(this.lblData);
            this.pnlRW.Controls.Add(this.lblStart);
            this.pnlRW.Controls.Add(this.lblMem);
            this.pnlRW.Controls.Add(this.btnRead);
            this.pnlRW.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlRW.Location = new System.Drawing.Point(3, 3);
            this.pnlRW.Name = "pnlRW";
            this.pnlRW.Size = new System.Drawing.Size(806, 146);
            this.pnlRW.TabIndex = 0;
            // 
            // ftxtAccessPwdRW
            // 
            this.ftxtAccessPwdRW.ErrorInvalid = false;
            this.ftxtAccessPwdRW.InputChar = '0';
            this.ftxtAccessPwdRW.InputMask = "HHHHHHHH";
            this.ftxtAccessPwdRW.Location = new System.Drawing.Point(170, 8);
            this.ftxtAccessPwdRW.MaxLength = 8;
            this.ftxtAccessPwdRW.Name = "ftxtAccessPwdRW";
            this.ftxtAccessPwdRW.Size = new System.Drawing.Size(96, 21);
            this.ftxtAccessPwdRW.StdInputMask = ReaderSDK.Components.FormatTextBox.InputMaskType.Custom;
            this.ftxtAccessPwdRW.TabIndex = 22;
            this.ftxtAccessPwdRW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlTIDParse
            // 
            this.pnlTIDParse.Controls.Add(this.lblTIDParse);
            this.pnlTIDParse.Controls.Add(this.txtTidType);
            this.pnlTIDParse.Location = new System.Drawing.Point(170, 99);
            this.pnlTIDParse.Name = "pnlTIDParse";
            this.pnlTIDParse.Size = new System.Drawing.Size(376, 30);
            this.pnlTIDParse.TabIndex = 19;
            this.pnlTIDParse.Visible = false;
            // 
            // lblTIDParse
            // 
            this.lblTIDParse.AutoSize = true;
            this.lblTIDParse.Location = new System.Drawing.Point(3, 7);
            this.lblTIDParse.Name = "lblTIDParse";
            this.lblTIDParse.Size = new System.Drawing.Size(65, 12);
            this.lblTIDParse.TabIndex = 19;
            this.lblTIDParse.Text = "TID Parse:";
            // 
            // txtTidType
            // 
            this.txtTidType.Location = new System.Drawing.Point(125, 4);
            this.txtTidType.Name = "txtTidType";
            this.txtTidType.ReadOnly = true;
            this.txtTidType.Size = new System.Drawing.Size(251, 21);
            this.txtTidType.TabIndex = 17;
            this.txtTidType.TabStop = false;
            this.txtTidType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pnlMem
            // 
            this.pnlMem.Controls.Add(this.rdbUSER);
            this.pnlMem.Controls.Add(this.rdbTID);
            this.pnlMem.Controls.Add(this.rdbEPC);
            this.pnlMem.Controls.Add(this.rdbRFU);
            this.pnlMem.Location = new System.Drawing.Point(552, 5);
            this.pnlMem.Name = "pnlMem";
            this.pnlMem.Size = new System.Drawing.Size(251, 28);
            this.pnlMem.TabIndex = 16;
            this.pnlMem.Visible = false;
            // 
            // rdbUSER
            // 
            this.rdbUSER.AutoSize = true;
            this.rdbUSER.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbUSER.Location = new System.Drawing.Point(165, 0);
            this.rdbUSER.Name = "rdbUSER";
            this.rdbUSER.Size = new System.Drawing.Size(59, 28);
            this.rdbUSER.TabIndex = 3;
            this.rdbUSER.TabStop = true;
            this.rdbUSER.Text = "USER区";
            this.rdbUSER.UseVisualStyleBackColor = true;
            this.rdbUSER.CheckedChanged += new System.EventHandler(this.rdbUSER_CheckedChanged);
            // 
            // rdbTID
            // 
            this.rdbTID.AutoSize = true;
            this.rdbTID.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbTID.Location = new System.Drawing.Point(112, 0);
            this.rdbTID.Name = "rdbTID";
            this.rdbTID.Size = new System.Drawing.Size(53, 28);
            this.rdbTID.TabIndex = 2;
            this.rdbTID.TabStop = true;
            this.rdbTID.Text = "TID区";
            this.rdbTID.UseVisualStyleBackColor = true;
            this.rdbTID.CheckedChanged += new System.EventHandler(this.rdbTID_CheckedChanged);
            // 
            // rdbEPC
            // 
            this.rdbEPC.AutoSize = true;
            this.rdbEPC.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbEPC.Location = new System.Drawing.Point(59, 0);
            this.rdbEPC.Name = "rdbEPC";
            this.rdbEPC.Size = new System.Drawing.Size(53, 28);
            this.rdbEPC.TabIndex = 1;
            this.rdbEPC.TabStop = true;
            this.rdbEPC.Text = "EPC区";
            this.rdbEPC.UseVisualStyleBackColor = true;
            this.rdbEPC.CheckedChanged += new System.EventHandler(this.rdbEPC_CheckedChanged);
            // 
            // rdbRFU
            // 
            this.rdbRFU.AutoSize = true;
            this.rdbRFU.Dock = System.Windows.Forms.DockStyle.Left;
            this.rdbRFU.Location = new System.Drawing.Point(0, 0);
            this.rdbRFU.Name = "rdbRFU";
            this.rdbRFU.Size = new System.Drawing.Size(59, 28);
            this.rdbRFU.TabIndex = 0;
            this.rdbRFU.TabStop = true;
            this.rdbRFU.Text = "密码区";
            this.rdbRFU.UseVisualStyleBackColor = true;
            this.rdbRFU.CheckedChanged += new System.EventHandler(this.rdbRFU_CheckedChanged);
            // 
            // lblRWStatus
            // 
            this.lblRWStatus.AutoSize = true;
            this.lblRWStatus.Location = new System.Drawing.Point(597, 106);
            this.lblRWStatus.Name = "lblRWStatus";
            this.lblRWStatus.Size = new System.Drawing.Size(83, 12);
            this.lblRWStatus.TabIndex = 15;
            this.lblRWStatus.Text = "Read Succeed!";
            // 
            // cmbData
            // 
            this.cmbData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbData.FormattingEnabled = true;
            this.cmbData.Items.AddRange(new object[] {
            "HEX",
            "ASCII"});
            this.cmbData.Location = new System.Drawing.Point(170, 68);
            this.cmbData.Name = "cmbData";
            this.cmbData.Size = new System.Drawing.Size(96, 20);
            this.cmbData.TabIndex = 14;
            this.cmbData.TabStop = false;
            this.cmbData.SelectedIndexChanged += new System.EventHandler(this.cmbData_SelectedIndexChanged);
            // 
            // lblAccessPwdRW
            // 
            this.lblAccessPwdRW.AutoSize = true;
            this.lblAccessPwdRW.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccessPwdRW.Location = new System.Drawing.Point(12, 12);
            this.lblAccessPwdRW.Name = "lblAccessPwdRW";
            this.lblAccessPwdRW.Size = new System.Drawing.Size(141, 15);
            this.lblAccessPwdRW.TabIndex = 9;
            this.lblAccessPwdRW.Text = "Access Password (HEX)";
            this.lblAccessPwdRW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtData
            // 
            this.txtData.Font = new System.Drawing.Font("Arial", 10F);
            this.txtData.Location = new System.Drawing.Point(295, 69);
            this.txtData.Name = "txtData";
            this.txtData.Size = new System.Drawing.Size(251, 23);
            this.txtData.TabIndex = 4;
            this.txtData.TabStop = false;
            // 
            // btnWrite
            // 
            this.btnWrite.Location = new System.Drawing.Point(597, 65);
            this.btnWrite.Name = "btnWrite";
            this.btnWrite.Size = new System.Drawing.Size(120, 30);
            this.btnWrite.TabIndex = 7;
            this.btnWrite.TabStop = false;
            this.btnWrite.Text = "Write";
            this.btnWrite.UseVisualStyleBackColor = true;
            this.btnWrite.Click += new System.EventHandler(this.btnWrite_Click);
            // 
            // lblLength
            // 
            this.lblLength.AutoSize = true;
            this.lblLength.Location = new System.Drawing.Point(292, 42);
            this.lblLength.Name = "lblLength";
            this.lblLength.Size = new System.Drawing.Size(119, 12);
            this.lblLength.TabIndex = 12;
            this.lblLength.Text = "Length (Word Count)";
            // 
            // txtStart
            // 
            this.txtStart.Location = new System.Drawing.Point(170, 39);
            this.txtStart.Name = "txtStart";
            this.txtStart.Size = new System.Drawing.Size(96, 21);
            this.txtStart.TabIndex = 2;
            this.txtStart.TabStop = false;
            this.txtStart.Text = "2";
            this.txtStart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtLength
            // 
            this.txtLength.Location = new System.Drawing.Point(450, 39);
            this.txtLength.Name = "txtLength";
            this.txtLength.Size = new System.Drawing.Size(96, 21);
            this.txtLength.TabIndex = 3;
            this.txtLength.TabStop = false;
            this.txtLength.Text = "6";
            this.txtLength.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cmbMem
            // 
            this.cmbMem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMem.FormattingEnabled = true;
            this.cmbMem.Items.AddRange(new object[] {
            "00-RFU",
            "01-EPC",
            "02-TID",
            "03-USER"});
            this.cmbMem.Location = new System.Drawing.Point(450, 7);
            this.cmbMem.Name = "cmbMem";
            this.cmbMem.Size = new System.Drawing.Size(96, 20);
            this.cmbMem.TabIndex = 1;
            this.cmbMem.TabStop = false;
            this.cmbMem.SelectedIndexChanged += new System.EventHandler(this.cmbMem_SelectedIndexChanged);
            // 
            // lblData
            // 
            this.lblData.AutoSize = true;
            this.lblData.Location = new System.Drawing.Point(12, 72);
            this.lblData.Name = "lblData";
            this.lblData.Size = new System.Drawing.Size(29, 12);
            this.lblData.TabIndex = 13;
            this.lblData.Text = "Data";
            // 
            // lblStart
            // 
            this.lblStart.AutoSize = true;
            this.lblStart.Location = new System.Drawing.Point(12, 42);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(149, 12);
            this.lblStart.TabIndex = 11;
            this.lblStart.Text = "Start Address (Word Ptr)";
            // 
            // lblMem
            // 
            this.lblMem.AutoSize = true;
            this.lblMem.Location = new System.Drawing.Point(292, 11);
            this.lblMem.Name = "lblMem";
            this.lblMem.Size = new System.Drawing.Size(83, 12);
            this.lblMem.TabIndex = 10;
            this.lblMem.Text = "Target Memory";
            // 
            // btnRead
            // 
            this.btnRead.Location = new System.Drawing.Point(597, 35);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(120, 30);
            this.btnRead.TabIndex = 6;
            this.btnRead.TabStop = false;
            this.btnRead.Text = "Read";
            this.btnRead.UseVisualStyleBackColor = true;
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // tabLock
            // 
            this.tabLock.Controls.Add(this.pnlLock);
            this.tabLock.Location = new System.Drawing.Point(4, 24);
            this.tabLock.Name = "tabLock";
            this.tabLock.Padding = new System.Windows.Forms.Padding(3);
            this.tabLock.Size = new System.Drawing.Size(812, 152);
            this.tabLock.TabIndex = 2;
            this.tabLock.Text = "LOCK";
            this.tabLock.UseVisualStyleBackColor = true;
            // 
            // pnlLock
            // 
            this.pnlLock.AutoSize = true;
            this.pnlLock.Controls.Add(this.ftxtAccessPwdLock);
            this.pnlLock.Controls.Add(this.btnAtuoLock);
            this.pnlLock.Controls.Add(this.lblLockStatus);
            this.pnlLock.Controls.Add(this.lblAccessPwdLock);
            this.pnlLock.Controls.Add(this.btnLock);
            this.pnlLock.Controls.Add(this.cmbLockAction);
            this.pnlLock.Controls.Add(this.lblLockAction);
            this.pnlLock.Controls.Add(this.cmbLockType);
            this.pnlLock.Controls.Add(this.lblLockType);
            this.pnlLock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLock.Location = new System.Drawing.Point(3, 3);
            this.pnlLock.Name = "pnlLock";
            this.pnlLock.Size = new System.Drawing.Size(806, 146);
            this.pnlLock.TabIndex = 0;
            // 
            // ftxtAccessPwdLock
            // 
            this.ftxtAccessPwdLock.ErrorInvalid = false;
            this.ftxtAccessPwdLock.InputChar = '0';
            this.ftxtAccessPwdLock.InputMask = "HHHHHHHH";
            this.ftxtAccessPwdLock.Location = new System.Drawing.Point(170, 8);
            this.ftxtAccessPwdLock.MaxLength = 8;
            this.ftxtAccessPwdLock.Name = "ftxtAccessPwdLock";
            this.ftxtAccessPwdLock.Size = new System.Drawing.Size(96, 21);
            this.ftxtAccessPwdLock.StdInputMask = ReaderSDK.Components.FormatTextBox.InputMaskType.Custom;
            this.ftxtAccessPwdLock.TabIndex = 23;
            this.ftxtAccessPwdLock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnAtuoLock
            // 
            this.btnAtuoLock.Location = new System.Drawing.Point(723, 35);
            this.btnAtuoLock.Name = "btnAtuoLock";
            this.btnAtuoLock.Size = new System.Drawing.Size(80, 30);
            this.btnAtuoLock.TabIndex = 17;
            this.btnAtuoLock.TabStop = false;
            this.btnAtuoLock.Text = "Atuo Lock";
            this.btnAtuoLock.UseVisualStyleBackColor = true;
            this.btnAtuoLock.Click += new System.EventHandler(this.btnAtuoLock_Click);
            // 
            // lblLockStatus
            // 
            this.lblLockStatus.AutoSize = true;
            this.lblLockStatus.Location = new System.Drawing.Point(597, 78);
            this.lblLockStatus.Name = "lblLockStatus";
            this.lblLockStatus.Size = new System.Drawing.Size(83, 12);
            this.lblLockStatus.TabIndex = 16;
            this.lblLockStatus.Text = "Lock Succeed!";
            // 
            // lblAccessPwdLock
            // 
            this.lblAccessPwdLock.AutoSize = true;
            this.lblAccessPwdLock.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAccessPwdLock.Location = new System.Drawing.Point(12, 12);
            this.lblAccessPwdLock.Name = "lblAccessPwdLock";
            this.lblAccessPwdLock.Size = new System.Drawing.Size(141, 15);
            this.lblAccessPwdLock.TabIndex = 4;
            this.lblAccessPwdLock.Text = "Access Password (HEX)";
            this.lblAccessPwdLock.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnLock
            // 
            this.btnLock.Location = new System.Drawing.Point(597, 35);
            this.btnLock.Name = "btnLock";
            this.btnLock.Size = new System.Drawing.Size(120, 30);
            this.btnLock.TabIndex = 3;
            this.btnLock.TabStop = false;
            this.btnLock.Text = "Lock";
            this.btnLock.UseVisualStyleBackColor = true;
            this.btnLock.Click += new System.EventHandler(this.btnLock_Click);
            // 
            // cmbLockAction
            // 
            this.cmbLockAction.DisplayMember = "2";
            this.cmbLockAction.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLockAction.FormattingEnabled = true;
            this.cmbLockAction.Items.AddRange(new object[] {
            "Open",
            "Perma Open",
            "PWD R/W",
            "Perma NOT R/W"});
            this.cmbLockAction.Location = new System.Drawing.Point(450, 38);
            this.cmbLockAction.Name = "cmbLockAction";
            this.cmbLockAction.Size = new System.Drawing.Size(98, 20);
            this.cmbLockAction.TabIndex = 2;
            this.cmbLockAction.TabStop = false;
            this.cmbLockAction.Tag = "";
            // 
            // lblLockAction
            // 
            this.lblLockAction.AutoSize = true;
            this.lblLockAction.Location = new System.Drawing.Point(292, 42);
            this.lblLockAction.Name = "lblLockAction";
            this.lblLockAction.Size = new System.Drawing.Size(77, 12);
            this.lblLockAction.TabIndex = 6;
            this.lblLockAction.Text = "Lock Action:";
            this.lblLockAction.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // cmbLockType
            // 
            this.cmbLockType.DisplayMember = "2";
            this.cmbLockType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbLockType.FormattingEnabled = true;
            this.cmbLockType.Items.AddRange(new object[] {
            "USER",
            "TID",
            "EPC",
            "Access Pwd",
            "Kill Pwd",
            "All-Area"});
            this.cmbLockType.Location = new System.Drawing.Point(170, 38);
            this.cmbLockType.Name = "cmbLockType";
            this.cmbLockType.Size = new System.Drawing.Size(96, 20);
            this.cmbLockType.TabIndex = 1;
            this.cmbLockType.TabStop = false;
            this.cmbLockType.Tag = "";
            // 
            // lblLockType
            // 
            this.lblLockType.AutoSize = true;
            this.lblLockType.Location = new System.Drawing.Point(12, 42);
            this.lblLockType.Name = "lblLockType";
            this.lblLockType.Size = new System.Drawing.Size(65, 12);
            this.lblLockType.TabIndex = 5;
            this.lblLockType.Text = "Lock Type:";
            this.lblLockType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tabKill
            // 
            this.tabKill.Controls.Add(this.pnlKill);
            this.tabKill.Location = new System.Drawing.Point(4, 24);
            this.tabKill.Name = "tabKill";
            this.tabKill.Padding = new System.Windows.Forms.Padding(3);
            this.tabKill.Size = new System.Drawing.Size(812, 152);
            this.tabKill.TabIndex = 0;
            this.tabKill.Text = "KILL";
            this.tabKill.UseVisualStyleBackColor = true;
            // 
            // pnlKill
            // 
            this.pnlKill.AutoSize = true;
            this.pnlKill.Controls.Add(this.ftxtKillPwd);
            this.pnlKill.Controls.Add(this.lblKillStatus);
            this.pnlKill.Controls.Add(this.lblKillPwd);
            this.pnlKill.Controls.Add(this.btnKill);
            this.pnlKill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlKill.Location = new System.Drawing.Point(3, 3);
            this.pnlKill.Name = "pnlKill";
            this.pnlKill.Size = new System.Drawing.Size(806, 146);
            this.pnlKill.TabIndex = 0;
            // 
            // ftxtKillPwd
            // 
            this.ftxtKillPwd.ErrorInvalid = false;
            this.ftxtKillPwd.InputChar = '0';
            this.ftxtKillPwd.InputMask = "HHHHHHHH";
            this.ftxtKillPwd.Location = new System.Drawing.Point(170, 8);
            this.ftxtKillPwd.MaxLength = 8;
            this.ftxtKillPwd.Name = "ftxtKillPwd";
            this.ftxtKillPwd.Size = new System.Drawing.Size(96, 21);
            this.ftxtKillPwd.StdInputMask = ReaderSDK.Components.FormatTextBox.InputMaskType.Custom;
            this.ftxtKillPwd.TabIndex = 24;
            this.ftxtKillPwd.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblKillStatus
            // 
            this.lblKillStatus.AutoSize = true;
            this.lblKillStatus.Location = new System.Drawing.Point(597, 47);
            this.lblKillStatus.Name = "lblKillStatus";
            this.lblKillStatus.Size = new System.Drawing.Size(83, 12);
            this.lblKillStatus.TabIndex = 17;
            this.lblKillStatus.Text = "Kill Succeed!";
            // 
            // lblKillPwd
            // 
            this.lblKillPwd.AutoSize = true;
            this.lblKillPwd.Location = new System.Drawing.Point(12, 12);
            this.lblKillPwd.Name = "lblKillPwd";
            this.lblKillPwd.Size = new System.Drawing.Size(119, 12);
            this.lblKillPwd.TabIndex = 2;
            this.lblKillPwd.Text = "Kill Password(HEX):";
            this.lblKillPwd.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnKill
            // 
            this.btnKill.Location = new System.Drawing.Point(597, 5);
            this.btnKill.Name = "btnKill";
            this.btnKill.Size = new System.Drawing.Size(120, 30);
            this.btnKill.TabIndex = 1;
            this.btnKill.TabStop = false;
            this.btnKill.Text = "Kill";
            this.btnKill.UseVisualStyleBackColor = true;
            this.btnKill.Click += new System.EventHandler(this.btnKill_Click);
            // 
            // tabCustomFun
            // 
            this.tabCustomFun.Controls.Add(this.pnlLed);
            this.tabCustomFun.Location = new System.Drawing.Point(4, 24);
            this.tabCustomFun.Name = "tabCustomFun";
            this.tabCustomFun.Padding = new System.Windows.Forms.Padding(3);
            this.tabCustomFun.Size = new System.Drawing.Size(812, 152);
            this.tabCustomFun.TabIndex = 5;
            this.tabCustomFun.Text = "CUSTOM";
            this.tabCustomFun.UseVisualStyleBackColor = true;
            // 
            // pnlLed
            // 
            this.pnlLed.Controls.Add(this.ftxtAccessPwdLed);
            this.pnlLed.Controls.Add(this.btnLockU9);
            this.pnlLed.Controls.Add(this.lblLockU9Status);
            this.pnlLed.Controls.Add(this.chkLedAlwaysOn);
            this.pnlLed.Controls.Add(this.lblLedStatus);
            this.pnlLed.Controls.Add(this.lblAccessPwdLed);
            this.pnlLed.Controls.Add(this.btnLed);
            this.pnlLed.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlLed.Location = new System.Drawing.Point(3, 3);
            this.pnlLed.Name = "pnlLed";
            this.pnlLed.Size = new System.Drawing.Size(806, 146);
            this.pnlLed.TabIndex = 1;
            // 
            // ftxtAccessPwdLed
            // 
            this.ftxtAccessPwdLed.ErrorInvalid = false;
            this.ftxtAccessPwdLed.InputChar = '0';
            this.ftxtAccessPwdLed.InputMask = "HHHHHHHH";
            this.ftxtAccessPwdLed.Location = new System.Drawing.Point(170, 8);
            this.ftxtAccessPwdLed.MaxLength = 8;
            this.ftxtAccessPwdLed.Name = "ftxtAccessPwdLed";
            this.ftxtAccessPwdLed.Size = new System.Drawing.Size(96, 21);
            this.ftxtAccessPwdLed.StdInputMask = ReaderSDK.Components.FormatTextBox.InputMaskType.Custom;
            this.ftxtAccessPwdLed.TabIndex = 25;
            this.ftxtAccessPwdLed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnLockU9
            // 
            this.btnLockU9.Location = new System.Drawing.Point(597, 41);
            this.btnLockU9.Name = "btnLockU9";
            this.btnLockU9.Size = new System.Drawing.Size(80, 30);
            this.btnLockU9.TabIndex = 18;
            this.btnLockU9.TabStop = false;
            this.btnLockU9.Text = "Lock U9";
            this.btnLockU9.UseVisualStyleBackColor = true;
            this.btnLockU9.Click += new System.EventHandler(this.btnLockU9_Click);
            // 
            // lblLockU9Status
            // 
            this.lblLockU9Status.AutoSize = true;
            this.lblLockU9Status.Location = new System.Drawing.Point(594, 74);
            this.lblLockU9Status.Name = "lblLockU9Status";
            this.lblLockU9Status.Size = new System.Drawing.Size(83, 12);
            this.lblLockU9Status.TabIndex = 17;
            this.lblLockU9Status.Text = "Kill Succeed!";
            // 
            // chkLedAlwaysOn
            // 
            this.chkLedAlwaysOn.AutoSize = true;
            this.chkLedAlwaysOn.Location = new System.Drawing.Point(301, 11);
            this.chkLedAlwaysOn.Name = "chkLedAlwaysOn";
            this.chkLedAlwaysOn.Size = new System.Drawing.Size(78, 16);
            this.chkLedAlwaysOn.TabIndex = 18;
            this.chkLedAlwaysOn.Text = "Always On";
            this.chkLedAlwaysOn.UseVisualStyleBackColor = true;
            // 
            // lblLedStatus
            // 
            this.lblLedStatus.AutoSize = true;
            this.lblLedStatus.Location = new System.Drawing.Point(686, 11);
            this.lblLedStatus.Name = "lblLedStatus";
            this.lblLedStatus.Size = new System.Drawing.Size(95, 12);
            this.lblLedStatus.TabIndex = 17;
            this.lblLedStatus.Text = "Led On Succeed!";
            // 
            // lblAccessPwdLed
            // 
            this.lblAccessPwdLed.AutoSize = true;
            this.lblAccessPwdLed.Location = new System.Drawing.Point(12, 12);
            this.lblAccessPwdLed.Name = "lblAccessPwdLed";
            this.lblAccessPwdLed.Size = new System.Drawing.Size(131, 12);
            this.lblAccessPwdLed.TabIndex = 2;
            this.lblAccessPwdLed.Text = "Access Password (HEX)";
            this.lblAccessPwdLed.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnLed
            // 
            this.btnLed.Location = new System.Drawing.Point(597, 5);
            this.btnLed.Name = "btnLed";
            this.btnLed.Size = new System.Drawing.Size(80, 30);
            this.btnLed.TabIndex = 1;
            this.btnLed.TabStop = false;
            this.btnLed.Text = "Led On";
            this.btnLed.UseVisualStyleBackColor = true;
            this.btnLed.Click += new System.EventHandler(this.btnLed_Click);
            // 
            // listViewEPC
            // 
            this.listViewEPC.AllowColumnReorder = true;
            this.listViewEPC.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cNumber,
            this.cPC,
            this.cEPC,
            this.cCRC,
            this.cDATA,
            this.cCnt,
            this.cAnt,
            this.cRssi});
            this.listViewEPC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listViewEPC.FullRowSelect = true;
            this.listViewEPC.HideSelection = false;
            this.listViewEPC.Location = new System.Drawing.Point(0, 36);
            this.listViewEPC.MultiSelect = false;
            this.listViewEPC.Name = "listViewEPC";
            this.listViewEPC.Size = new System.Drawing.Size(820, 264);
            this.listViewEPC.TabIndex = 4;
            this.listViewEPC.UseCompatibleStateImageBehavior = false;
            this.listViewEPC.View = System.Windows.Forms.View.Details;
            this.listViewEPC.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listViewEPC_MouseClick);
            // 
            // cNumber
            // 
            this.cNumber.Text = "";
            this.cNumber.Width = 30;
            // 
            // cPC
            // 
            this.cPC.Text = "PC";
            this.cPC.Width = 50;
            // 
            // cEPC
            // 
            this.cEPC.Text = "EPC";
            this.cEPC.Width = 240;
            // 
            // cCRC
            // 
            this.cCRC.Text = "CRC";
            this.cCRC.Width = 0;
            // 
            // cDATA
            // 
            this.cDATA.Text = "Data";
            this.cDATA.Width = 0;
            // 
            // cCnt
            // 
            this.cCnt.Text = "Count";
            this.cCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cCnt.Width = 70;
            // 
            // cAnt
            // 
            this.cAnt.Text = "Ant";
            this.cAnt.Width = 0;
            // 
            // cRssi
            // 
            this.cRssi.Text = "RSSI";
            this.cRssi.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.cRssi.Width = 70;
            // 
            // tmrClock
            // 
            this.tmrClock.Enabled = true;
            this.tmrClock.Interval = 200;
            this.tmrClock.Tick += new System.EventHandler(this.tmrClock_Tick);
            // 
            // ucMEpcDefWrite
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.listViewEPC);
            this.Controls.Add(this.tabInformation);
            this.Controls.Add(this.pnlSelectItemTop);
            this.Name = "ucMEpcDefWrite";
            this.Size = new System.Drawing.Size(820, 480);
            this.pnlSelectItemTop.ResumeLayout(false);
            this.pnlSelectItemTop.PerformLayout();
            this.pnlSelectItem.ResumeLayout(false);
            this.pnlSelectItem.PerformLayout();
            this.tabInformation.ResumeLayout(false);
            this.tabRW.ResumeLayout(false);
            this.pnlRW.ResumeLayout(false);
            this.pnlRW.PerformLayout();
            this.pnlTIDParse.ResumeLayout(false);
            this.pnlTIDParse.PerformLayout();
            this.pnlMem.ResumeLayout(false);
            this.pnlMem.PerformLayout();
            this.tabLock.ResumeLayout(false);
            this.tabLock.PerformLayout();
            this.pnlLock.ResumeLayout(false);
            this.pnlLock.PerformLayout();
            this.tabKill.ResumeLayout(false);
            this.tabKill.PerformLayout();
            this.pnlKill.ResumeLayout(false);
            this.pnlKill.PerformLayout();
            this.tabCustomFun.ResumeLayout(false);
            this.pnlLed.ResumeLayout(false);
            this.pnlLed.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
