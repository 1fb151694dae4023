/*
 * Runs the reader session from the window. The connect button toggles between ReaderPub.Connect,
 * using the chosen link type, host and port, and DisConnect; after a successful connect both
 * panels pull the reader's parameters. Packets and raw bytes reported by ReaderPub.RcpBase arrive
 * through events, are marshalled onto the UI thread, and go to the panels' ParseRsp and to the
 * traffic log. Changing the language relabels both panels and the button.
 */
using System;
using System.Windows.Forms;
using ReaderLib.Protocol;
using ReaderSDK.UserForms;

namespace ReaderSDK
{
    /// <summary>
    /// The main window: a connection bar, the language, both panels in tabs and the traffic log.
    /// </summary>
    public class MainForm : Form
    {
        private Panel pnlConnect;
        private ComboBox cmbLinkType;
        private TextBox txtHost;
        private TextBox txtPort;
        private Button btnConnect;
        private Label lblStatus;
        private ComboBox cmbLanguage;
        private TabControl tabMain;
        private TabPage tabTags;
        private TabPage tabSettings;
        private ucMEpcDefWrite ucEpcDefWrite;
        private ucMExtended ucExtended;
        private TextBox txtLog;

        public MainForm()
        {
            InitializeComponent();
            cmbLinkType.SelectedIndex = 0;
            cmbLanguage.SelectedIndex = 0;
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            // Subscribes only once a handle exists, because the handlers call BeginInvoke, which
            // needs one. They are removed when the handle is destroyed, so the static events stop
            // calling into a closed window.
            ReaderPub.RcpBase.onReceivedPacket += RcpBase_onReceivedPacket;
            ReaderPub.RcpBase.onShowBytes += RcpBase_onShowBytes;
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            ReaderPub.RcpBase.onReceivedPacket -= RcpBase_onReceivedPacket;
            ReaderPub.RcpBase.onShowBytes -= RcpBase_onShowBytes;
            base.OnHandleDestroyed(e);
        }

        private void RcpBase_onReceivedPacket(object sender, ProtocolPacket packet)
        {
            // The events may be raised off the UI thread, so the work is queued to it. Each packet
            // is offered to both panels in turn.
            BeginInvoke(new MethodInvoker(delegate
            {
                ucEpcDefWrite.ParseRsp(packet);
                ucExtended.ParseRsp(packet);
            }));
        }

        private void RcpBase_onShowBytes(object sender, string direction, byte[] data)
        {
            BeginInvoke(new MethodInvoker(delegate
            {
                // Each log line is the direction, a space and the frame in hex. The tests'
                // Payloads helper relies on this layout.
                txtLog.AppendText(direction + " " + ConvertData.ByteArrayToHexString(data) + Environment.NewLine);
            }));
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // The same button disconnects when a link is already open.
            if (ReaderPub.IsConnectSio)
            {
                DisConnect();
                return;
            }
            int port;
            // Text that can't be parsed leaves port at 0, and that value is passed on unchanged.
            // The field starts at 115200, the value the COM test uses.
            int.TryParse(txtPort.Text, out port);
            lblStatus.Text = "";
            // The link type is the combo index in its item order: 0 COM, 1 NET, 2 HID.
            if (ReaderPub.Connect(cmbLinkType.SelectedIndex, txtHost.Text.Trim(), port))
            {
                lblStatus.Text = ReaderPub.RcpBase.Version;
                ShowConnectText();
                // The fourth encryption mode depends on the version just read.
                ucExtended.ChangeLanguage();
                // Parameter sync runs only after a successful connect.
                ucEpcDefWrite.syncParameters();
                ucExtended.syncParameters();
            }
            else
            {
                // A failed attempt still goes through DisConnect, so any half-opened link and the
                // button text are reset before the error is shown.
                DisConnect();
                lblStatus.Text = SystemPub.GetLanguageString("Connect failed!", "连接失败!");
            }
        }

        private void DisConnect()
        {
            // Continuous reading is stopped before the link closes.
            ucEpcDefWrite.Stop();
            ReaderPub.DisConnect();
            ShowConnectText();
            lblStatus.Text = "";
        }

        private void ShowConnectText()
        {
            btnConnect.Text = ReaderPub.IsConnectSio ? SystemPub.GetLanguageString("Disconnect", "断开")
                : SystemPub.GetLanguageString("Connect", "连接");
        }

        private void cmbLanguage_SelectedIndexChanged(object sender, EventArgs e)
        {
            SystemPub.Language = cmbLanguage.SelectedIndex;
            ucEpcDefWrite.ChangeLanguage();
            ucExtended.ChangeLanguage();
            ShowConnectText();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // These keys arrive here even when a child control has focus, because KeyPreview is
            // set.
            if (e.KeyCode == Keys.F8) ucExtended.EncryptTag();
            if (e.KeyCode == Keys.F9) ucExtended.ForcePassordShow();
            base.OnKeyDown(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closing the window always drops the link, whether or not one was open.
            DisConnect();
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Builds the layout. The log is docked at the bottom and the connection bar at the top,
        /// with the tabs filling the space between them.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlConnect = new Panel();
            this.cmbLinkType = new ComboBox();
            this.txtHost = new TextBox();
            this.txtPort = new TextBox();
            this.btnConnect = new Button();
            this.lblStatus = new Label();
            this.cmbLanguage = new ComboBox();
            this.tabMain = new TabControl();
            this.tabTags = new TabPage();
            this.tabSettings = new TabPage();
            this.ucEpcDefWrite = new ucMEpcDefWrite();
            this.ucExtended = new ucMExtended();
            this.txtLog = new TextBox();
            //
            // pnlConnect
            //
            this.pnlConnect.Controls.AddRange(new Control[] {
                this.cmbLinkType, this.txtHost, this.txtPort, this.btnConnect, this.lblStatus, this.cmbLanguage });
            this.pnlConnect.Dock = DockStyle.Top;
            this.pnlConnect.Height = 36;
            this.pnlConnect.Name = "pnlConnect";
            this.cmbLinkType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLinkType.Items.AddRange(new object[] { "COM", "NET", "HID" });
            this.cmbLinkType.Location = new System.Drawing.Point(6, 8);
            this.cmbLinkType.Name = "cmbLinkType";
            this.cmbLinkType.Width = 60;
            this.txtHost.Location = new System.Drawing.Point(72, 8);
            this.txtHost.Name = "txtHost";
            this.txtHost.Width = 160;
            this.txtPort.Location = new System.Drawing.Point(238, 8);
            this.txtPort.Name = "txtPort";
            this.txtPort.Text = "115200";
            this.txtPort.Width = 70;
            this.btnConnect.Location = new System.Drawing.Point(314, 5);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(90, 26);
            this.btnConnect.Click += new EventHandler(this.btnConnect_Click);
            this.lblStatus.Location = new System.Drawing.Point(410, 11);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Width = 260;
            this.cmbLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbLanguage.Items.AddRange(new object[] { "English", "简体中文", "繁體中文" });
            this.cmbLanguage.Location = new System.Drawing.Point(700, 8);
            this.cmbLanguage.Name = "cmbLanguage";
            this.cmbLanguage.Width = 110;
            this.cmbLanguage.SelectedIndexChanged += new EventHandler(this.cmbLanguage_SelectedIndexChanged);
            //
            // tabMain
            //
            this.tabMain.Controls.Add(this.tabTags);
            this.tabMain.Controls.Add(this.tabSettings);
            this.tabMain.Dock = DockStyle.Fill;
            this.tabMain.Name = "tabMain";
            this.tabTags.Controls.Add(this.ucEpcDefWrite);
            this.tabTags.Name = "tabTags";
            this.tabTags.Text = "Tags";
            this.tabSettings.Controls.Add(this.ucExtended);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Text = "Settings";
            this.ucEpcDefWrite.Dock = DockStyle.Fill;
            this.ucEpcDefWrite.Name = "ucEpcDefWrite";
            this.ucExtended.Dock = DockStyle.Fill;
            this.ucExtended.Name = "ucExtended";
            //
            // txtLog
            //
            this.txtLog.Dock = DockStyle.Bottom;
            this.txtLog.Height = 140;
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = ScrollBars.Vertical;
            //
            // MainForm
            //
            this.ClientSize = new System.Drawing.Size(840, 760);
            this.Controls.Add(this.tabMain);
            this.Controls.Add(this.txtLog);
            this.Controls.Add(this.pnlConnect);
            this.KeyPreview = true;
            this.Name = "MainForm";
            this.Text = "ReaderSDK";
        }
    }
}
