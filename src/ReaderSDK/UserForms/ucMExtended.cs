/*
 * Windows Forms control that reads and sets reader options: the RS485 baud rate, GPIO input
 * trigger and output modes, the beeper and tag encryption. Each button sends a request through
 * ReaderPub, and ParseRsp takes incoming packets by Code and writes the values back into the
 * controls. Combo box indices are sent as protocol values, so item order matters. The
 * quick-setting rows for trigger mode and output mode translate their choice into the generic GPIO
 * controls (cmbIOIndex, cmbIOType and the two status boxes), then reuse btnIOSet_Click to build
 * the packet. ChangeLanguage fills cmbBeep, cmbIOTriggerMode and cmbIOOutMode, which start with no
 * items, so it must run before ParseRsp or syncParameters select entries in them.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.Windows.Forms;
using ReaderLib;
using ReaderLib.Protocol;

namespace ReaderSDK.UserForms
{
    public partial class ucMExtended : UserControl
    {
        /// <summary>
        /// Counts clicks on lblIOOutMode. The fifth click reveals the hidden generic GPIO panels.
        /// </summary>
        private int ForceGPIOdCount = 0;
        /// <summary>
        /// Counts calls to ForcePassordShow. The fifth call makes btnForceGetPwd visible.
        /// </summary>
        private int ForcePassordCount = 0;

        public ucMExtended()
        {
            // Only builds the layout. Localized text and the items of several combo boxes come
            // later, from ChangeLanguage.
            InitializeComponent();
        }

        /// <summary>
        /// 改变语言
        /// </summary>
        public void ChangeLanguage()
        {
            // Each group of controls is localized in its own try with an empty catch, so one
            // failing group leaves the other groups still updated.
            try
            {
                string[] Eng = new string[] { "Baudrate Settings", "Baudrate", 
                                              "Get", "Set", "Default"};
                string[] Chs = new string[] { "波特率设置", "波特率", 
                                              "获取", "设置", "默认值" };
                string[] Cht = new string[] { "傳輸速率設置", "傳輸速率",                                               
                                              "獲取", "設置", "默認值" };
                string[] content;
                // Language 1 selects the simplified table, 2 the traditional table, and any other
                // value falls back to English.
                switch (SystemPub.Language)
                {
                    case 1:
                        content = Chs;
                        break;
                    case 2:
                        content = Cht;
                        break;
                    default:
                        content = Eng;
                        break;
                }
                // The table is consumed strictly in order, so adding or removing an entry shifts
                // every control after it.
                int iIndex = 0;
                grbBaudrate.Text = content[iIndex++];
                lblBaudrateRS485.Text = content[iIndex++];
                btnGetBaudrateRS485.Text = content[iIndex++];
                btnSetBaudrateRS485.Text = content[iIndex++];
                btnDefBaudrateRS485.Text = content[iIndex++];
            }
            catch { }

            try
            {
                // Holds 26 entries in order: 8 captions, then 4 IO type items, 8 input status
                // items and 6 output status items. Chs and Cht must keep the same count and order.
                string[] Eng = new string[] { "GPIO Control", "IO Index", "IO Delay",   
                                              "IO Mode", "Get", "Set", "Open", "Close",
                                              "00-DisEnabled", "01-Input Mode", "10-No Use", 
                                              "11-OutPut Mode", 
                                              "000-Low level effective no processing",
                                              "001-High level effective no processing",
                                              "010-Low level trigger reading",
                                              "011-High level trigger reading",
                                              "100-Low level input feedback",
                                              "101-High level input feedback",
                                              "110-Low level trigger reading and feedback signal", 
                                              "111-High level trigger reading and feedback signal",  
                                              "000-NO-Output NC signal for Command [Not auto reset]",
                                              "001-NC-Output NO signal for Command [Not auto reset]",
                                              "010-NO-Output NC signal for Reading [Delay auto reset]",
                                              "011-NC-Output NO signal for Reading [Delay auto reset]",
                                              "100-NO-Output NC signal for Command [Delay auto reset]",
                                              "101-NC-Output NO signal for Command [Delay auto reset]" };
                string[] Chs = new string[] { "IO参数设置", "IO口", "IO延时",   
                                              "IO模式", "获取", "设置", "开", "关", 
                                              "00-不使用", "01-输入模式", "10-不使用", 
                                              "11-输出模式", 
                                              "000-低电平有效不处理",
                                              "001-高电平有效不处理",
                                              "010-低电平触发读卡", 
                                              "011-高电平触发读卡", 
                                              "100-低电平输入反馈", 
                                              "101-高电平输入反馈", 
                                              "110-低电平触发读卡并反馈信号", 
                                              "111-高电平触发读卡并反馈信号", 
                                              "000-默认常开-命令输出闭合信号 [不自动复位]",
                                              "001-默认常闭-命令输出断开信号 [不自动复位]",
                                              "010-默认常开-读卡输出闭合信号 [延时自动复位]",
                                              "011-默认常闭-读卡输出断开信号 [延时自动复位]",
                                              "100-默认常开-命令输出闭合信号 [延时自动复位]",
                                              "101-默认常闭-命令输出断开信号 [延时自动复位]"};
                string[] Cht = new string[] { "IO參數配置", "IO口", "IO延時",                                              
                                              "IO模式", "獲取", "設置", "開", "關", 
                                              "00-禁用", "01-輸入模式", "10-未啟用",
                                              "11-輸出模式", 
                                              "000-低電平有效不處理",
                                              "001-高電平有效不處理",
                                              "010-低電平觸發讀卡",
                                              "011-高電平觸發讀卡",
                                              "100-低電平輸入反饋",
                                              "101-高電平輸入反饋",
                                              "110-低電平觸發讀卡並反饋信號", 
                                              "111-高電平觸發讀卡並反饋信號",                                               
                                              "000-默認常開-命令輸出閉合信號 [不自動復位]",
                                              "001-默認常閉-命令輸出斷開信號 [不自動復位]",
                                              "010-默認常開-命令輸出閉合信號 [延時自動復位]",
                                              "011-默認常閉-命令輸出斷開信號 [延時自動復位]",
                                              "100-默認常開-命令輸出閉合信號 [延時自動復位]",
                                              "101-默認常閉-命令輸出斷開信號 [延時自動復位]" };
                string[] content;
                switch (SystemPub.Language)
                {
                    case 1:
                        content = Chs;
                        break;
                    case 2:
                        content = Cht;
                        break;
                    default:
                        content = Eng;
                        break;
                }
                int it = 0;
                int iIndex = 0;
                grbGPIO.Text = content[iIndex++];
                lblIOIndex.Text = content[iIndex++];              
                lblIODelay.Text = content[iIndex++];
                lblIOMode.Text = content[iIndex++];      
                btnIOGet.Text = content[iIndex++];
                btnIOSet.Text = content[iIndex++];
                btnIOOpen.Text = content[iIndex++];
                btnIOClose.Text = content[iIndex++];
                // Setting index 1 also fires cmbIOIndex_SelectedIndexChanged, which enables
                // pnlIOMode, pnlIODelay and btnIOGet.
                cmbIOIndex.SelectedIndex = 1;
                
                // Saves the current selection before Clear so the same position is reselected in
                // the new language.
                it = cmbIOType.SelectedIndex;
                cmbIOType.Items.Clear();
                for (int k = 0; k < 4; k++)
                {
                    cmbIOType.Items.Add(content[iIndex++]);
                }
                // A type box with nothing selected is forced to the first item. The two status
                // boxes keep -1 as it is.
                if (it < 0)
                    it = 0;
                cmbIOType.SelectedIndex = it;
                it = cmbIOInStatus.SelectedIndex;
                cmbIOInStatus.Items.Clear();
                for (int k = 0; k < 8; k++)
                {
                    cmbIOInStatus.Items.Add(content[iIndex++]);
                }
                cmbIOInStatus.SelectedIndex = it;
                it = cmbIOOutStatus.SelectedIndex;
                cmbIOOutStatus.Items.Clear();
                for (int k = 0; k < 6; k++)
                {
                    cmbIOOutStatus.Items.Add(content[iIndex++]);
                }
                cmbIOOutStatus.SelectedIndex = it;
            }
            catch { }

            try
            {
                // Entry 0 is the row label and entry 1 is the button caption.
                string[] Eng = new string[] { "Beep", "Beep" };
                string[] Chs = new string[] { "蜂鸣器", "响" };
                string[] Cht = new string[] { "Beep", "Beep" };
                string[] content;
                switch (SystemPub.Language)
                {
                    case 1:
                        content = Chs;
                        break;
                    case 2:
                        content = Cht;
                        break;
                    default:
                        content = Eng;
                        break;
                }
                int it = 0;
                int iIndex = 0;
                lblBeep.Text = content[iIndex++];            
                it = cmbBeep.SelectedIndex;
                cmbBeep.Items.Clear();
                // Builds 191 items from "100ms" (k=10) to "2000ms" (k=200). The list index is
                // k-10, which btnBeep_Click adds back.
                for (int k = 10; k <= 200; k++)
                {
                    cmbBeep.Items.Add((k * 10).ToString() + "ms");
                }
                // Always selects index 90, which is k=100 and shows "1000ms". The saved value in
                // it is not restored here.
                cmbBeep.SelectedIndex = 90;
                btnBeep.Text = content[iIndex++];
            }
            catch { }

            try
            {
                // Holds 8 entries: the label, the four trigger mode items that
                // setIOInputSelectitem and btnSetIOTriggerMode index by position, two button
                // captions and the delay label.
                string[] Eng = new string[] { "Trigger Mode", "00-DisEnabled", "01-Low level trigger reading", 
                                              "02-High level trigger reading", 
                                              "03-Custom mode (not suitable, please modify)",
                                              "Get", "Set", "Action duration"};
                string[] Chs = new string[] { "触发模式", "00-禁用", "01-低电平触发读卡", 
                                              "02-高电平触发读卡", "03-自定义模式(不适合快速设置,请修改)",
                                               "获取", "设置", "触发读卡延时"};
                string[] Cht = new string[] { "觸發模式", "00-禁用", "01-低電平觸發讀卡",                                             
                                              "02-高電平觸發讀卡", "03-自定義模式(不適合快速設置,請修改)", 
                                              "獲取", "設置", "觸發讀卡延時"};
                string[] content;
                switch (SystemPub.Language)
                {
                    case 1:
                        content = Chs;
                        break;
                    case 2:
                        content = Cht;
                        break;
                    default:
                        content = Eng;
                        break;
                }
                int it = 0;
                int iIndex = 0;
                lblIOTriggerMode.Text = content[iIndex++];
                it = cmbIOTriggerMode.SelectedIndex;
                cmbIOTriggerMode.Items.Clear();
                cmbIOTriggerMode.Items.Add(content[iIndex++]);
                cmbIOTriggerMode.Items.Add(content[iIndex++]);
                cmbIOTriggerMode.Items.Add(content[iIndex++]);
                cmbIOTriggerMode.Items.Add(content[iIndex++]);
                // Restores the saved position. If nothing was selected, it stays at -1.
                cmbIOTriggerMode.SelectedIndex = it;
                btnGetIOTriggerMode.Text = content[iIndex++];
                btnSetIOTriggerMode.Text = content[iIndex++];
                lblIOTriggerDelay.Text = content[iIndex++];
            }
            catch { }

            try
            {
                // Holds 9 entries: the label, five output mode items indexed by
                // setIOOutputSelectitem and btnSetIOOutMode, two button captions and the delay
                // label.
                string[] Eng = new string[] { "Relay settings", "00-DisEnabled", "01-NO-Output NC signal for Command [Not auto reset]", 
                                              "02-NO-Output NC signal for Reading [Delay auto reset]",
                                              "03-NO-Output NC signal for Command [Delay auto reset]",
                                              "04-Custom mode (not suitable, please modify)",
                                              "Get", "Set", "Action duration"};
                string[] Chs = new string[] { "继电器设置", "00-禁用","01-默认常开-命令输出闭合信号 [不自动复位]", 
                                              "02-默认常开-读卡输出闭合信号 [延时自动复位]", 
                                              "03-默认常开-命令输出闭合信号 [延时自动复位]", 
                                              "04-自定义模式(不适合快速设置,请修改)",
                                               "获取", "设置","动作时长"};
                string[] Cht = new string[] { "輸出模式","00-禁用",
                                              "01-默認常開-命令輸出閉合信號 [不自動復位]",
                                              "02-默認常開-命令輸出閉合信號 [延時自動復位]",
                                              "03-默認常開-命令輸出閉合信號 [延時自動復位]", 
                                              "04-自定義模式(不適合快速設置,請修改)",                                            
                                              "獲取", "設置", "动作时长"};
                string[] content;
                switch (SystemPub.Language)
                {
                    case 1:
                        content = Chs;
                        break;
                    case 2:
                        content = Cht;
                        break;
                    default:
                        content = Eng;
                        break;
                }
                int it = 0;
                int iIndex = 0;
                lblIOOutMode.Text = content[iIndex++];
                it = cmbIOOutMode.SelectedIndex;
                cmbIOOutMode.Items.Clear();
                cmbIOOutMode.Items.Add(content[iIndex++]);
                cmbIOOutMode.Items.Add(content[iIndex++]);
                cmbIOOutMode.Items.Add(content[iIndex++]);
                cmbIOOutMode.Items.Add(content[iIndex++]);
                cmbIOOutMode.Items.Add(content[iIndex++]);
                cmbIOOutMode.SelectedIndex = it;
                btnGetIOOutMode.Text = content[iIndex++];
                btnSetIOOutMode.Text = content[iIndex++];
                lblIOOutDelay.Text = content[iIndex++];
            }
            catch { }

            try
            {
                // Holds 11 entries. Position 5 is the fourth encryption mode item, which the
                // version check below may skip.
                string[] Eng = new string[] { "Encryption Settings", "Mode:", "DisEnable", "Pair Encryption",
                                              "CRC Encryption", "ACCESS Encryption(No use)", "Password:", "Encrypt Tag", 
                                              "Force Get PWD", "Get", "Set"};
                string[] Chs = new string[] { "加密设置", "加密使能:", "禁止", "PAIR加密", "CRC加密", "ACCESS加密(暂未启用)",
                                              "密码:", "加密标签", "强制获取密码", "获取", "设置"};
                string[] Cht = new string[] { "加密配置", "加密使用:", "禁止", "PAIR加密", "CRC加密","ACCESS加密(暫未啟用)",
                                              "密碼:", "加密标签", "強制獲取密碼", "獲取", "設置"};
                string[] content;
                switch (SystemPub.Language)
                {
                    case 1:
                        content = Chs;
                        break;
                    case 2:
                        content = Cht;
                        break;
                    default:
                        content = Eng;
                        break;
                }
                int it = 0;
                int iIndex = 0;
                grbEncrption.Text = content[iIndex++];
                lblEncrypt.Text = content[iIndex++]; 
                it = cmbEncrypt.SelectedIndex;
                cmbEncrypt.Items.Clear(); 
                cmbEncrypt.Items.Add(content[iIndex++]);
                cmbEncrypt.Items.Add(content[iIndex++]);
                cmbEncrypt.Items.Add(content[iIndex++]);
                // The fourth mode is listed only when GetVersion returns 123 or more. Otherwise
                // its string is skipped with iIndex++ so that the captions that follow still line
                // up with their entries.
                if (ReaderPub.RcpBase.GetVersion() >= 123)
                    cmbEncrypt.Items.Add(content[iIndex++]);
                else
                    iIndex++;
                cmbEncrypt.SelectedIndex = it;                
                lblPassword.Text = content[iIndex++];
                // The "(F8)" suffix is added after translation, so it shows in every language.
                btnEncrypt.Text = content[iIndex++] + "(F8)";
                btnForceGetPwd.Text = content[iIndex++];
                btnGetEncrypt.Text = content[iIndex++];
                btnSetEncrypt.Text = content[iIndex++];
            }
            catch { }
        }

        /// <summary>
        /// 配置信息同步
        /// </summary>
        public void syncParameters()
        {            
            // Pumps pending window messages and pauses 40 ms in total before each request. This
            // keeps the UI responsive and spaces out the four consecutive requests below.
            Application.DoEvents();
            Thread.Sleep(20);
            Application.DoEvents();
            Thread.Sleep(20);
            // Each Get handler clears its combo to -1 and sends a request, so a box stays blank
            // until a packet for it arrives in ParseRsp.
            btnGetBaudrateRS485_Click(btnGetBaudrateRS485, new EventArgs());
            Application.DoEvents();
            Thread.Sleep(20);
            Application.DoEvents();
            Thread.Sleep(20);
            btnGetIOTriggerMode_Click(btnGetIOTriggerMode, new EventArgs());
            Application.DoEvents();
            Thread.Sleep(20);
            Application.DoEvents();
            Thread.Sleep(20);
            btnGetIOOutMode_Click(btnGetIOOutMode, new EventArgs());
            Application.DoEvents();
            Thread.Sleep(20);
            Application.DoEvents();
            Thread.Sleep(20);
            btnGetEncrypt_Click(btnGetEncrypt, new EventArgs());
        }

        /// <summary>
        /// Dispatches on Data.Code. Each handled branch acts only when the low 7 bits of Data.Type
        /// are zero, and packets with any other Code are ignored.
        /// </summary>
        public void ParseRsp(ProtocolPacket Data)
        {
            int idx = 0;
            switch (Data.Code)
            {
                case 0xD7:
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        // Payload[0] is the GPIO index and selects the cmbIOIndex row directly.
                        // This fires cmbIOIndex_SelectedIndexChanged.
                        cmbIOIndex.SelectedIndex = Data.Payload[0];
                        byte b;
                        b = Data.Payload[1];
                        // Payload[1] packs three fields: bits 0-1 are the IO type, bits 2-4 the
                        // output status and bits 5-7 the input status. For example, 0x49 gives
                        // type 1, output 2 and input 2, which setIOInputSelectitem maps to trigger
                        // mode 1.
                        cmbIOType.SelectedIndex = b & 0x03;
                        if (cmbIOType.SelectedIndex == 1 || cmbIOType.SelectedIndex == 3)
                            grbGPIO.Visible = true;
                        cmbIOOutStatus.SelectedIndex = (b >> 2) & 0x07;
                        cmbIOInStatus.SelectedIndex = (b >> 5) & 0x07;
                        // Only index 1 updates the trigger row and only index 4 updates the output
                        // row. Replies for other indices change the generic controls alone.
                        if (cmbIOIndex.SelectedIndex == 1 &&
                            (cmbIOType.SelectedIndex == 1 ||
                            cmbIOType.SelectedIndex == 0 ||
                            cmbIOType.SelectedIndex == 2))
                        {
                            setIOInputSelectitem();
                            // Payload[3] is the delay. Setting nudIOTriggerDelay also fires its
                            // ValueChanged, which copies the same value into nudIODelay.
                            nudIOTriggerDelay.Value = nudIODelay.Value = Data.Payload[3];
                        }
                        if (cmbIOIndex.SelectedIndex == 4 &&
                            (cmbIOType.SelectedIndex == 3 ||
                            cmbIOType.SelectedIndex == 0 ||
                            cmbIOType.SelectedIndex == 2))
                        {
                            setIOOutputSelectitem();
                            nudIOOutDelay.Value = nudIODelay.Value = Data.Payload[3];
                        }
                    }
                    break;
                case 0x87:
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        if (Data.Length > 0)
                        {
                            // Skips Payload[0], so the baud index is read from Payload[1]. For
                            // example, a value of 3 selects "9600" in the designer list.
                            idx = idx + 1;
                            cmbBaudrateRS485.SelectedIndex = Data.Payload[idx++];
                            // Parity is shown only when the reply is longer than two bytes. It is
                            // then read from Payload[2], the byte after the baud index, and its
                            // presence later decides whether Set sends a parity byte.
                            if (Data.Length > 2)
                            {
                                cmbParityRS485.Visible = true;
                                cmbParityRS485.SelectedIndex = Data.Payload[idx++];
                            }
                        }
                    }
                    break;
                case 0x85:
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        // Cleared first so that a reply reporting mode 0 leaves no stale notice.
                        lblEncrptionInfomation.Text = "";
                        if (Data.Length > 0)
                        {                            
                            byte v = Data.Payload[0];
                            if (v == 1)
                            {
                                lblEncrptionInfomation.Text = SystemPub.
                                    GetLanguageString("", "已经给读卡器设置加密,密码不会显示!");
                                cmbEncrypt.SelectedIndex = 1;
                                // Mode 1 has a one-byte password shown as three digits. For
                                // example, 7 shows as "007".
                                ftxtPassword.Text = Data.Payload[1].ToString("000");
                            }
                            else if (v == 2)
                            {
                                lblEncrptionInfomation.Text = SystemPub.
                                    GetLanguageString("", "已经给读卡器设置加密,密码不会显示!");
                                cmbEncrypt.SelectedIndex = 2;
                                // Mode 2 joins two bytes high first. For example, 0x01 and 0x2C
                                // give 300, which shows as "00300". This is the same order
                                // btnSetEncrypt sends.
                                ftxtPassword.Text = (Data.Payload[1] * 256 +
                                    Data.Payload[2]).ToString("00000");
                            }
                            else if (v == 3)
                            {
                                lblEncrptionInfomation.Text = SystemPub.
                                    GetLanguageString("", "已经给读卡器设置加密,密码不会显示!");
                                cmbEncrypt.SelectedIndex = 3;
                                // Mode 3 shows four payload bytes from offset 1 as hex, which fits
                                // the eight-character hex mask.
                                ftxtPassword.Text = ConvertData.
                                    ByteArrayToHexString(Data.Payload, 1, 4);
                            }
                            else
                            {
                                cmbEncrypt.SelectedIndex = 0;
                            }
                            // Tag encryption through btnEncrypt or EncryptTag is allowed only in
                            // modes 1 and 2.
                            btnEncrypt.Enabled = (cmbEncrypt.SelectedIndex == 1 ||
                            cmbEncrypt.SelectedIndex == 2);
                        }
                        else
                        {
                            // When the reply has no payload, it sends the same fixed four-byte
                            // request as btnForceGetPwd_Click.
                            ReaderPub.GetEncryption(new byte[] { 0x55, 0xAA, 0xAA, 0x55 });
                        }
                    }
                    break;
                case 0x2B:
                    if ((Data.Type & 0x7F) == 0x00)
                    {
                        // Adds one per packet and pads to five digits to fit the "99999" mask. For
                        // example, "00041" becomes "00042".
                        ftxtEncryptCount.Value = (Convert.ToInt32(ftxtEncryptCount.
                            Value) + 1).ToString("00000");
                    }
                    break;
                default:
                    break;
            }
        }

        private void btnGetBaudrateRS485_Click(object sender, EventArgs e)
        {
            // Cleared so the box stays blank until a reply with code 0x87 selects a value.
            cmbBaudrateRS485.SelectedIndex = -1;
            ReaderPub.GetBaudrate();
        }       

        private void btnSetBaudrateRS485_Click(object sender, EventArgs e)
        {
            List<Byte> data = new List<byte>();
            // A fixed leading byte of 2, followed by the baud index.
            data.Add((byte)2);
            data.Add((byte)cmbBaudrateRS485.SelectedIndex);
            // Parity is sent only when an earlier reply made the parity box visible, so the
            // request length follows what the reader reported. For example, 57600 with parity
            // hidden sends {2, 1}.
            if (cmbParityRS485.Visible)
                data.Add((byte)cmbParityRS485.SelectedIndex);
            ReaderPub.SetBaudrate(data.ToArray());
        }

        private void btnDefBaudrateRS485_Click(object sender, EventArgs e)
        {
            // Only changes the selection to index 1 ("57600") and parity 0 ("NONE"). Nothing is
            // sent until Set is pressed.
            cmbBaudrateRS485.SelectedIndex = 1;
            cmbParityRS485.SelectedIndex = 0;
        }

        private void cmbIOIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 disables the mode row, the delay panel and the Get button. Set stays enabled
            // because btnIOSet_Click handles index 0 separately.
            pnlIOMode.Enabled = cmbIOIndex.SelectedIndex != 0;
            pnlIODelay.Enabled = btnIOGet.Enabled = pnlIOMode.Enabled;
        }

        private void cmbIOType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only odd indices (1 and 3) show a status box: 3 shows the output box and 1 shows the
            // input box. Even indices hide both.
            if (cmbIOType.SelectedIndex % 2 > 0)            
            {
                cmbIOOutStatus.Visible = cmbIOType.SelectedIndex / 2 > 0;
                cmbIOInStatus.Visible = !cmbIOOutStatus.Visible;
            }
            else
            {
                cmbIOOutStatus.Visible = false;
                cmbIOInStatus.Visible = false;
            }            
        }

        private void btnIOGet_Click(object sender, EventArgs e)
        {
            byte GpioIndex = (byte)cmbIOIndex.SelectedIndex;
            ReaderPub.GetIOMode(GpioIndex);
        }

        private void btnIOSet_Click(object sender, EventArgs e)
        {
            if (cmbIOIndex.SelectedIndex == 0)
            {
                // Index 0 is sent a single byte of 100. This equals what btnBeep_Click sends for
                // the default "1000ms" choice.
                ReaderPub.SetIOMode(0, new byte[] { 100 });
            }
            else
            {
                byte GpioIndex = (byte)cmbIOIndex.SelectedIndex;
                // A four-byte payload: the packed status in byte 0 and the delay in byte 2. Byte 2
                // defaults to 3.
                byte[] data = new byte[] { 0, 0, 3, 0 };
                int IOStatus = 0;
                IOStatus = cmbIOType.SelectedIndex;
                // Uses the same bit layout that ParseRsp unpacks. For example, type 3 with output
                // status 2 gives 3 | (2<<2) = 11.
                IOStatus |= cmbIOOutStatus.SelectedIndex << 2;
                IOStatus |= cmbIOInStatus.SelectedIndex << 5;
                data[0] = (byte)IOStatus;
                
                // The delay comes from the quick-setting row that owns the index: the trigger row
                // for 1, the output row for 4, and a fixed 3 for any other index.
                if (cmbIOIndex.SelectedIndex == 1)
                    data[2] = (byte)nudIOTriggerDelay.Value;
                else if (cmbIOIndex.SelectedIndex == 4)
                    data[2] = (byte)nudIOOutDelay.Value;
                else
                    data[2] = 3;

                ReaderPub.SetIOMode(GpioIndex, data);
            }
        }

        private void btnIOOpen_Click(object sender, EventArgs e)
        {
            byte GpioIndex = (byte)cmbIOIndex.SelectedIndex;
            // A single-byte payload of 1, where btnIOClose_Click sends 0, to the index currently
            // selected.
            ReaderPub.SetIOMode(GpioIndex, new Byte[] { 0x01 });
        }

        private void btnIOClose_Click(object sender, EventArgs e)
        {
            byte GpioIndex = (byte)cmbIOIndex.SelectedIndex;
            ReaderPub.SetIOMode(GpioIndex, new Byte[] { 0x00 });
        }

        private void lblIOOutMode_MouseClick(object sender, MouseEventArgs e)
        {
            // The post-increment means clicks one to four see 0 to 3, and the fifth click reveals
            // the panels. Later clicks keep them visible.
            if (ForceGPIOdCount++ >= 4)
            {
                pnlIOIndex.Visible = pnlIOMode.Visible = true;
            }
        }
        private void btnBeep_Click(object sender, EventArgs e)
        {
            // Turns the list index back into k, the displayed time divided by 10. For example,
            // index 90 ("1000ms") sends 100 and index 190 sends 200, which still fits in a byte.
            byte BeepStatus = (byte)(cmbBeep.SelectedIndex + 10);
            ReaderPub.SetIOMode(0, new byte[] { BeepStatus});
        }
        /// <summary>
        /// Maps the generic IO type and input status to a trigger mode item. Types 0 and 2 give 0,
        /// type 1 with input 2 or 3 gives 1 or 2, and anything else gives 3, the custom entry. This
        /// is the reverse of btnSetIOTriggerMode_Click.
        /// </summary>
        private void setIOInputSelectitem()
        {
            if (cmbIOType.SelectedIndex == 0 || cmbIOType.SelectedIndex == 2)
            {
                cmbIOTriggerMode.SelectedIndex = 0;
            }
            else if (cmbIOType.SelectedIndex == 1 && 
                cmbIOInStatus.SelectedIndex == 2)
            {
                cmbIOTriggerMode.SelectedIndex = 1;
            }
            else if (cmbIOType.SelectedIndex == 1 && 
                cmbIOInStatus.SelectedIndex == 3)
            {
                cmbIOTriggerMode.SelectedIndex = 2;
            }
            else
            {
                cmbIOTriggerMode.SelectedIndex = 3;
            }
        }
        /// <summary>
        /// Maps the IO type and output status to an output mode item. Types 0 and 2 give 0, type 3
        /// with output 0, 2 or 4 gives 1, 2 or 3, and any other combination gives 4, the custom
        /// entry. This is the reverse of btnSetIOOutMode_Click.
        /// </summary>
        private void setIOOutputSelectitem()
        {
            if (cmbIOType.SelectedIndex == 0 || cmbIOType.SelectedIndex == 2)
            {
                cmbIOOutMode.SelectedIndex = 0;
            }
            else if (cmbIOType.SelectedIndex == 3 && cmbIOOutStatus.SelectedIndex == 0)
            {
                cmbIOOutMode.SelectedIndex = 1;
            }
            else if (cmbIOType.SelectedIndex == 3 && cmbIOOutStatus.SelectedIndex == 2)
            {
                cmbIOOutMode.SelectedIndex = 2;
            }
            else if (cmbIOType.SelectedIndex == 3 && cmbIOOutStatus.SelectedIndex == 4)
            {
                cmbIOOutMode.SelectedIndex = 3;
            }
            else
            {
                cmbIOOutMode.SelectedIndex = 4;
            }
        }
        private void cmbIOOutMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The delay and the Open/Close buttons show only for items 1 to 3. Item 0, the custom
            // item 4 and the empty selection -1 hide them.
            switch (cmbIOOutMode.SelectedIndex)
            {
                case 1:
                case 2:
                case 3:
                    pnlIOOutDelay.Visible = true;
                    btnIOOutOpen.Visible = true;
                    btnIOOutClose.Visible = true;
                    break;
                default:
                    pnlIOOutDelay.Visible = false;
                    btnIOOutOpen.Visible = false;
                    btnIOOutClose.Visible = false;
                    break;
            }
        }

        private void nudIOOutDelay_ValueChanged(object sender, EventArgs e)
        {
            // Copies the value into nudIODelay so the hidden generic delay field follows the
            // quick-setting rows. This handler and nudIOTriggerDelay_ValueChanged both write the
            // same field, so the last change wins.
            nudIODelay.Value = nudIOOutDelay.Value;
        }

        private void nudIOTriggerDelay_ValueChanged(object sender, EventArgs e)
        {
            nudIODelay.Value = nudIOTriggerDelay.Value;
        }

        private void btnGetIOTriggerMode_Click(object sender, EventArgs e)
        {
            // Blanked first so the box shows no value until a reply for index 1 refills it through
            // setIOInputSelectitem.
            cmbIOTriggerMode.SelectedIndex = -1;
            cmbIOIndex.SelectedIndex = 1;
            ReaderPub.GetIOMode((byte)cmbIOIndex.SelectedIndex);
        }

        private void btnSetIOTriggerMode_Click(object sender, EventArgs e)
        {
            // Rewrites the generic controls and then reuses btnIOSet_Click to build the packet.
            // The type is reset to 0 first, so the custom item and an empty selection both leave
            // type 0 while keeping the existing status selections.
            cmbIOIndex.SelectedIndex = 1;
            cmbIOType.SelectedIndex = 0;
            switch (cmbIOTriggerMode.SelectedIndex)
            {
                case 0:/*00-DisEnabled*/
                    cmbIOType.SelectedIndex = 0;
                    break;
                case 1:/*01-Low level trigger reading*/
                    cmbIOType.SelectedIndex = 1;
                    cmbIOInStatus.SelectedIndex = 2;
                    break;
                case 2:/*02-High level trigger reading*/
                    cmbIOType.SelectedIndex = 1;
                    cmbIOInStatus.SelectedIndex = 3;
                    break;
                default:
                    break;
            }
            // With index 1 selected, btnIOSet_Click takes the delay from nudIOTriggerDelay.
            btnIOSet_Click(btnIOSet, e);
        }

        private void btnGetIOOutMode_Click(object sender, EventArgs e)
        {
            // Blanked first so the box stays empty until a reply for index 4 refills it through
            // setIOOutputSelectitem.
            cmbIOOutMode.SelectedIndex = -1;
            cmbIOIndex.SelectedIndex = 4;
            ReaderPub.GetIOMode((byte)cmbIOIndex.SelectedIndex);
        }

        private void btnSetIOOutMode_Click(object sender, EventArgs e)
        {
            // Same pattern as the trigger row, but for index 4 with type 3 and output status 0, 2
            // or 4. Other selections leave type 0.
            cmbIOIndex.SelectedIndex = 4;
            cmbIOType.SelectedIndex = 0;
            switch (cmbIOOutMode.SelectedIndex)
            {
                case 0:/*00-DisEnabled*/
                    cmbIOType.SelectedIndex = 0;
                    break;
                case 1:/*01-NO-Output NC signal for Command [Not auto reset]*/
                    cmbIOType.SelectedIndex = 3;
                    cmbIOOutStatus.SelectedIndex = 0;
                    break;
                case 2:/*02-NO-Output NC signal for Reading [Delay auto reset]*/
                    cmbIOType.SelectedIndex = 3;
                    cmbIOOutStatus.SelectedIndex = 2;
                    break;
                case 3:/*03-NO-Output NC signal for Command [Delay auto reset]*/
                    cmbIOType.SelectedIndex = 3;
                    cmbIOOutStatus.SelectedIndex = 4;
                    break;
                default:
                    break;
            }
            // With index 4 selected, btnIOSet_Click takes the delay from nudIOOutDelay.
            btnIOSet_Click(btnIOSet, e);
        }

        private void btnIOOutOpen_Click(object sender, EventArgs e)
        {
            // Always addresses index 4, whatever cmbIOIndex shows. It sends 1 here and 0 in
            // btnIOOutClose_Click.
            ReaderPub.SetIOMode(4, new Byte[] { 0x01 });
        }

        private void btnIOOutClose_Click(object sender, EventArgs e)
        {
            ReaderPub.SetIOMode(4, new Byte[] { 0x00 });
        }

        private void btnForceGetPwd_Click(object sender, EventArgs e)
        {
            ReaderPub.GetEncryption(new byte[] { 0x55, 0xAA, 0xAA, 0x55 });
        }

        private void cmbEncrypt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Sets the password mask for each mode: three digits for mode 1, five digits for mode
            // 2 and eight hex characters for mode 3. The notice text appears only for modes 1 and
            // 2.
            switch (cmbEncrypt.SelectedIndex)
            {
                case 1:
                    ftxtPassword.InputMask = "000";
                    lblEncrptionAttend.Text = SystemPub.GetLanguageString("",
                        "注意事项:\r\n1.标签加密仅对本公司同样方式加密读卡器有效!\r\n2.加密密码不可读取,请自行记住!");                    
                    break;
                case 2:
                    ftxtPassword.InputMask = "00000";
                    lblEncrptionAttend.Text = SystemPub.GetLanguageString("",
                        "注意事项:\r\n1.标签加密仅对本公司同样方式加密读卡器有效!" +
                        "\r\n2.加密后不能再写卡,否则标签加密无效,加密读卡器不读该标签!" +
                        "\r\n3.加密后标签如果需要重新改数据,需要再次加密操作!" +
                        "\r\n4.加密密码不可读取,请自行记住!");
                    break;
                case 3:
                    ftxtPassword.InputMask = "HHHHHHHH";
                    lblEncrptionAttend.Text = "";
                    break;
                default:
                    lblEncrptionAttend.Text = "";
                    break;
            }
            // Mode 0 turns tag encryption off and puts "000" back in the password box.
            if (cmbEncrypt.SelectedIndex == 0)
            {
                btnEncrypt.Enabled = false;
                ftxtPassword.Text = "000";
            }
           
            // The password box is disabled only in mode 0. The -1 selection set by
            // btnGetEncrypt_Click leaves it enabled.
            ftxtPassword.Enabled = cmbEncrypt.SelectedIndex != 0;
        }

        private void btnGetEncrypt_Click(object sender, EventArgs e)
        {
            // Cleared so the mode box is blank until a 0x85 reply selects a mode.
            cmbEncrypt.SelectedIndex = -1;
            ReaderPub.GetEncryption(null);
        }

        private void btnSetEncrypt_Click(object sender, EventArgs e)
        {
            List<Byte> data = new List<byte>();
            int iPassword = 0;
            // The payload is the mode byte followed by four password bytes in every branch except
            // mode 3, whose length depends on the hex conversion.
            data.Add((byte)cmbEncrypt.SelectedIndex);
            if (cmbEncrypt.SelectedIndex == 1)
            {
                // Mode 1 accepts 1 to 254 and sends it as the first byte. For example, "123" sends
                // {1, 123, 0, 0, 0}.
                iPassword = Convert.ToUInt16(ftxtPassword.Text);
                if (iPassword == 0 || iPassword > 254)
                {
                    MessageBox.Show(SystemPub.GetLanguageString("", "密码不能为0或者大于254"));
                    return;
                }
                data.Add((Byte)iPassword);
                data.Add((Byte)0);
                data.Add((Byte)0);
                data.Add((Byte)0);
            }
            else if (cmbEncrypt.SelectedIndex == 2)
            {
                iPassword = Convert.ToUInt16(ftxtPassword.Text);
                if (iPassword == 0 || iPassword > 65535)
                {
                    MessageBox.Show(SystemPub.GetLanguageString("", "密码不能为0或者大于65535"));
                    return;
                }
                // Mode 2 sends the high byte first. For example, 300 sends {2, 0x01, 0x2C, 0, 0},
                // which ParseRsp reassembles the same way.
                data.Add((Byte)(iPassword >> 8));
                data.Add((Byte)iPassword);
                data.Add((Byte)0);
                data.Add((Byte)0);
            }
            else if (cmbEncrypt.SelectedIndex == 3)
            {
                // Rejects text containing eight zero characters in a row. Otherwise the hex text
                // is converted to bytes and appended.
                if (ftxtPassword.Text.Contains("00000000"))
                {
                    MessageBox.Show(SystemPub.GetLanguageString("", "密码不能为00000000"));
                    return;
                }
                data.AddRange(ConvertData.HexStringToByteArray(ftxtPassword.Text));
            }
            else
            {
                // Mode 0, or no selection, pads with four zero bytes. The mode byte itself is -1
                // cast to a byte if nothing is selected.
                data.Add((Byte)0);
                data.Add((Byte)0);
                data.Add((Byte)0);
                data.Add((Byte)0);
            }
            ReaderPub.SetEncryption(data.ToArray());
        }

        /// <summary>
        /// 标签加密
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEncrypt_Click(object sender, EventArgs e)
        {
            // Sends a fixed four-byte payload of zeros. The button is enabled only after ParseRsp
            // reports mode 1 or 2.
            ReaderPub.Secret6C(new byte[] { 0x00, 0x00, 0x00, 0x00 });
        }

        /// <summary>
        /// 强制显示读取密码按钮
        /// </summary>
        public void ForcePassordShow()
        {
            // The fifth call makes the button visible, after calls one to four see the counter at
            // 0 to 3.
            if (ForcePassordCount++ >= 4)
                btnForceGetPwd.Visible = true;
        }

        /// <summary>
        /// Sends the same request as btnEncrypt_Click, but only while that button is enabled, so a
        /// call in other modes does nothing.
        /// </summary>
        public void EncryptTag()
        {
            if(btnEncrypt.Enabled)
                ReaderPub.Secret6C(new byte[] { 0x00, 0x00, 0x00, 0x00 });
        }
    }
}
