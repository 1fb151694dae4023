namespace ReaderSDK.UserForms
{
    partial class ucMExtended
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.grbGPIO = new System.Windows.Forms.GroupBox();
            this.pnlIOMode = new System.Windows.Forms.Panel();
            this.lblIOMode = new System.Windows.Forms.Label();
            this.btnIOOpen = new System.Windows.Forms.Button();
            this.btnIOClose = new System.Windows.Forms.Button();
            this.pnlIOInOrOut = new System.Windows.Forms.Panel();
            this.cmbIOInStatus = new System.Windows.Forms.ComboBox();
            this.cmbIOOutStatus = new System.Windows.Forms.ComboBox();
            this.cmbIOType = new System.Windows.Forms.ComboBox();
            this.pnlIOIndex = new System.Windows.Forms.Panel();
            this.pnlIODelay = new System.Windows.Forms.Panel();
            this.lblIODelay = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.nudIODelay = new System.Windows.Forms.NumericUpDown();
            this.lblIOIndex = new System.Windows.Forms.Label();
            this.btnIOGet = new System.Windows.Forms.Button();
            this.btnIOSet = new System.Windows.Forms.Button();
            this.cmbIOIndex = new System.Windows.Forms.ComboBox();
            this.pnlIOOutMode = new System.Windows.Forms.Panel();
            this.btnIOOutClose = new System.Windows.Forms.Button();
            this.btnIOOutOpen = new System.Windows.Forms.Button();
            this.pnlIOOutDelay = new System.Windows.Forms.Panel();
            this.lblIOOutDelay = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.nudIOOutDelay = new System.Windows.Forms.NumericUpDown();
            this.btnGetIOOutMode = new System.Windows.Forms.Button();
            this.btnSetIOOutMode = new System.Windows.Forms.Button();
            this.cmbIOOutMode = new System.Windows.Forms.ComboBox();
            this.lblIOOutMode = new System.Windows.Forms.Label();
            this.pnlIOTriggerMode = new System.Windows.Forms.Panel();
            this.btnGetIOTriggerMode = new System.Windows.Forms.Button();
            this.btnSetIOTriggerMode = new System.Windows.Forms.Button();
            this.cmbIOTriggerMode = new System.Windows.Forms.ComboBox();
            this.lblIOTriggerMode = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cmbBeep = new System.Windows.Forms.ComboBox();
            this.btnBeep = new System.Windows.Forms.Button();
            this.lblBeep = new System.Windows.Forms.Label();
            this.grbEncrption = new System.Windows.Forms.GroupBox();
            this.lblEncrptionAttend = new System.Windows.Forms.Label();
            this.pnlEncrypt = new System.Windows.Forms.Panel();
            this.ftxtEncryptCount = new ReaderSDK.Components.FormatTextBox();
            this.ftxtPassword = new ReaderSDK.Components.FormatTextBox();
            this.btnGetEncrypt = new System.Windows.Forms.Button();
            this.btnSetEncrypt = new System.Windows.Forms.Button();
            this.btnForceGetPwd = new System.Windows.Forms.Button();
            this.btnEncrypt = new System.Windows.Forms.Button();
            this.lblEncrypt = new System.Windows.Forms.Label();
            this.cmbEncrypt = new System.Windows.Forms.ComboBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.lblEncrptionInfomation = new System.Windows.Forms.Label();
            this.grbBaudrate = new System.Windows.Forms.GroupBox();
            this.pnlBaudrateRS485 = new System.Windows.Forms.Panel();
            this.btnDefBaudrateRS485 = new System.Windows.Forms.Button();
            this.btnSetBaudrateRS485 = new System.Windows.Forms.Button();
            this.btnGetBaudrateRS485 = new System.Windows.Forms.Button();
            this.cmbParityRS485 = new System.Windows.Forms.ComboBox();
            this.cmbBaudrateRS485 = new System.Windows.Forms.ComboBox();
            this.lblBaudrateRS485 = new System.Windows.Forms.Label();
            this.pnlIOTriggerDelay = new System.Windows.Forms.Panel();
            this.lblIOTriggerDelay = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.nudIOTriggerDelay = new System.Windows.Forms.NumericUpDown();
            this.grbGPIO.SuspendLayout();
            this.pnlIOMode.SuspendLayout();
            this.pnlIOInOrOut.SuspendLayout();
            this.pnlIOIndex.SuspendLayout();
            this.pnlIODelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay)).BeginInit();
            this.pnlIOOutMode.SuspendLayout();
            this.pnlIOOutDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIOOutDelay)).BeginInit();
            this.pnlIOTriggerMode.SuspendLayout();
            this.panel1.SuspendLayout();
            this.grbEncrption.SuspendLayout();
            this.pnlEncrypt.SuspendLayout();
            this.grbBaudrate.SuspendLayout();
            this.pnlBaudrateRS485.SuspendLayout();
            this.pnlIOTriggerDelay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIOTriggerDelay)).BeginInit();
            this.SuspendLayout();
            // 
            // grbGPIO
            // 
            this.grbGPIO.AutoSize = true;
            this.grbGPIO.Controls.Add(this.pnlIOMode);
            this.grbGPIO.Controls.Add(this.pnlIOIndex);
            this.grbGPIO.Controls.Add(this.pnlIOOutMode);
            this.grbGPIO.Controls.Add(this.pnlIOTriggerMode);
            this.grbGPIO.Controls.Add(this.panel1);
            this.grbGPIO.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbGPIO.Location = new System.Drawing.Point(0, 52);
            this.grbGPIO.Name = "grbGPIO";
            this.grbGPIO.Size = new System.Drawing.Size(820, 180);
            this.grbGPIO.TabIndex = 0;
            this.grbGPIO.TabStop = false;
            this.grbGPIO.Text = "GPIO Control";
            // 
            // pnlIOMode
            // 
            this.pnlIOMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOMode.Controls.Add(this.lblIOMode);
            this.pnlIOMode.Controls.Add(this.btnIOOpen);
            this.pnlIOMode.Controls.Add(this.btnIOClose);
            this.pnlIOMode.Controls.Add(this.pnlIOInOrOut);
            this.pnlIOMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOMode.Location = new System.Drawing.Point(3, 145);
            this.pnlIOMode.Name = "pnlIOMode";
            this.pnlIOMode.Size = new System.Drawing.Size(814, 32);
            this.pnlIOMode.TabIndex = 5;
            this.pnlIOMode.Visible = false;
            // 
            // lblIOMode
            // 
            this.lblIOMode.AutoSize = true;
            this.lblIOMode.Location = new System.Drawing.Point(12, 9);
            this.lblIOMode.Name = "lblIOMode";
            this.lblIOMode.Size = new System.Drawing.Size(53, 12);
            this.lblIOMode.TabIndex = 2;
            this.lblIOMode.Text = "IO Mode:";
            // 
            // btnIOOpen
            // 
            this.btnIOOpen.Location = new System.Drawing.Point(533, 0);
            this.btnIOOpen.Name = "btnIOOpen";
            this.btnIOOpen.Size = new System.Drawing.Size(58, 30);
            this.btnIOOpen.TabIndex = 0;
            this.btnIOOpen.TabStop = false;
            this.btnIOOpen.Text = "Open";
            this.btnIOOpen.UseVisualStyleBackColor = true;
            this.btnIOOpen.Click += new System.EventHandler(this.btnIOOpen_Click);
            // 
            // btnIOClose
            // 
            this.btnIOClose.Location = new System.Drawing.Point(597, 0);
            this.btnIOClose.Name = "btnIOClose";
            this.btnIOClose.Size = new System.Drawing.Size(58, 30);
            this.btnIOClose.TabIndex = 0;
            this.btnIOClose.TabStop = false;
            this.btnIOClose.Text = "Close";
            this.btnIOClose.UseVisualStyleBackColor = true;
            this.btnIOClose.Click += new System.EventHandler(this.btnIOClose_Click);
            // 
            // pnlIOInOrOut
            // 
            this.pnlIOInOrOut.Controls.Add(this.cmbIOInStatus);
            this.pnlIOInOrOut.Controls.Add(this.cmbIOOutStatus);
            this.pnlIOInOrOut.Controls.Add(this.cmbIOType);
            this.pnlIOInOrOut.Location = new System.Drawing.Point(110, 0);
            this.pnlIOInOrOut.Name = "pnlIOInOrOut";
            this.pnlIOInOrOut.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlIOInOrOut.Size = new System.Drawing.Size(353, 30);
            this.pnlIOInOrOut.TabIndex = 3;
            // 
            // cmbIOInStatus
            // 
            this.cmbIOInStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOInStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOInStatus.DropDownWidth = 340;
            this.cmbIOInStatus.FormattingEnabled = true;
            this.cmbIOInStatus.Items.AddRange(new object[] {
            "000-低电平有效无动作",
            "001-高电平有效无动作",
            "010-低电平触发读卡",
            "011-高电平触发读卡",
            "100-低电平输入反馈",
            "101-高电平输入反馈",
            "110-低电平触发读卡并反馈信号",
            "111-高电平触发读卡并反馈信号"});
            this.cmbIOInStatus.Location = new System.Drawing.Point(353, 3);
            this.cmbIOInStatus.Name = "cmbIOInStatus";
            this.cmbIOInStatus.Size = new System.Drawing.Size(263, 20);
            this.cmbIOInStatus.TabIndex = 2;
            // 
            // cmbIOOutStatus
            // 
            this.cmbIOOutStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOOutStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOOutStatus.DropDownWidth = 340;
            this.cmbIOOutStatus.FormattingEnabled = true;
            this.cmbIOOutStatus.Items.AddRange(new object[] {
            "000-默认常开-命令输出闭合信号-不自动复位",
            "001-默认常闭-命令输出断开信号-不自动复位",
            "010-默认常开-读卡输出闭合信号-延时自动复位",
            "011-默认常闭-读卡输出断开信号-延时自动复位",
            "100-默认常开-命令输出闭合信号-延时自动复位",
            "101-默认常闭-命令输出断开信号-延时自动复位"});
            this.cmbIOOutStatus.Location = new System.Drawing.Point(90, 3);
            this.cmbIOOutStatus.Name = "cmbIOOutStatus";
            this.cmbIOOutStatus.Size = new System.Drawing.Size(263, 20);
            this.cmbIOOutStatus.TabIndex = 0;
            this.cmbIOOutStatus.TabStop = false;
            // 
            // cmbIOType
            // 
            this.cmbIOType.Dock = System.Windows.Forms.DockStyle.Left;
            this.cmbIOType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOType.DropDownWidth = 140;
            this.cmbIOType.FormattingEnabled = true;
            this.cmbIOType.Items.AddRange(new object[] {
            "000-不使用",
            "001-输入模式",
            "010-不使用",
            "011-输出模式"});
            this.cmbIOType.Location = new System.Drawing.Point(0, 3);
            this.cmbIOType.Name = "cmbIOType";
            this.cmbIOType.Size = new System.Drawing.Size(90, 20);
            this.cmbIOType.TabIndex = 1;
            this.cmbIOType.TabStop = false;
            this.cmbIOType.SelectedIndexChanged += new System.EventHandler(this.cmbIOType_SelectedIndexChanged);
            // 
            // pnlIOIndex
            // 
            this.pnlIOIndex.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOIndex.Controls.Add(this.pnlIODelay);
            this.pnlIOIndex.Controls.Add(this.lblIOIndex);
            this.pnlIOIndex.Controls.Add(this.btnIOGet);
            this.pnlIOIndex.Controls.Add(this.btnIOSet);
            this.pnlIOIndex.Controls.Add(this.cmbIOIndex);
            this.pnlIOIndex.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOIndex.Location = new System.Drawing.Point(3, 113);
            this.pnlIOIndex.Name = "pnlIOIndex";
            this.pnlIOIndex.Size = new System.Drawing.Size(814, 32);
            this.pnlIOIndex.TabIndex = 6;
            this.pnlIOIndex.Visible = false;
            // 
            // pnlIODelay
            // 
            this.pnlIODelay.Controls.Add(this.lblIODelay);
            this.pnlIODelay.Controls.Add(this.label2);
            this.pnlIODelay.Controls.Add(this.nudIODelay);
            this.pnlIODelay.Location = new System.Drawing.Point(222, 0);
            this.pnlIODelay.Name = "pnlIODelay";
            this.pnlIODelay.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlIODelay.Size = new System.Drawing.Size(183, 30);
            this.pnlIODelay.TabIndex = 1;
            // 
            // lblIODelay
            // 
            this.lblIODelay.AutoSize = true;
            this.lblIODelay.Location = new System.Drawing.Point(0, 9);
            this.lblIODelay.Name = "lblIODelay";
            this.lblIODelay.Size = new System.Drawing.Size(41, 12);
            this.lblIODelay.TabIndex = 1;
            this.lblIODelay.Text = "Delay:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(169, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(11, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "s";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIODelay
            // 
            this.nudIODelay.Location = new System.Drawing.Point(93, 5);
            this.nudIODelay.Name = "nudIODelay";
            this.nudIODelay.Size = new System.Drawing.Size(70, 21);
            this.nudIODelay.TabIndex = 0;
            this.nudIODelay.TabStop = false;
            this.nudIODelay.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            // 
            // lblIOIndex
            // 
            this.lblIOIndex.AutoSize = true;
            this.lblIOIndex.Location = new System.Drawing.Point(12, 9);
            this.lblIOIndex.Name = "lblIOIndex";
            this.lblIOIndex.Size = new System.Drawing.Size(59, 12);
            this.lblIOIndex.TabIndex = 133;
            this.lblIOIndex.Text = "IO Index:";
            // 
            // btnIOGet
            // 
            this.btnIOGet.Location = new System.Drawing.Point(533, 0);
            this.btnIOGet.Name = "btnIOGet";
            this.btnIOGet.Size = new System.Drawing.Size(58, 30);
            this.btnIOGet.TabIndex = 2;
            this.btnIOGet.TabStop = false;
            this.btnIOGet.Text = "Get";
            this.btnIOGet.UseVisualStyleBackColor = true;
            this.btnIOGet.Click += new System.EventHandler(this.btnIOGet_Click);
            // 
            // btnIOSet
            // 
            this.btnIOSet.Location = new System.Drawing.Point(597, 0);
            this.btnIOSet.Name = "btnIOSet";
            this.btnIOSet.Size = new System.Drawing.Size(58, 30);
            this.btnIOSet.TabIndex = 3;
            this.btnIOSet.TabStop = false;
            this.btnIOSet.Text = "Set";
            this.btnIOSet.UseVisualStyleBackColor = true;
            this.btnIOSet.Click += new System.EventHandler(this.btnIOSet_Click);
            // 
            // cmbIOIndex
            // 
            this.cmbIOIndex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOIndex.DropDownWidth = 140;
            this.cmbIOIndex.FormattingEnabled = true;
            this.cmbIOIndex.Items.AddRange(new object[] {
            "00-BEEP",
            "01-GPIO1",
            "02-GPIO2(D0)",
            "03-GPIO3(D1)",
            "04-GPIO4(Relay)"});
            this.cmbIOIndex.Location = new System.Drawing.Point(110, 5);
            this.cmbIOIndex.Name = "cmbIOIndex";
            this.cmbIOIndex.Size = new System.Drawing.Size(90, 20);
            this.cmbIOIndex.TabIndex = 0;
            this.cmbIOIndex.TabStop = false;
            this.cmbIOIndex.SelectedIndexChanged += new System.EventHandler(this.cmbIOIndex_SelectedIndexChanged);
            // 
            // pnlIOOutMode
            // 
            this.pnlIOOutMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOOutMode.Controls.Add(this.btnIOOutClose);
            this.pnlIOOutMode.Controls.Add(this.btnIOOutOpen);
            this.pnlIOOutMode.Controls.Add(this.pnlIOOutDelay);
            this.pnlIOOutMode.Controls.Add(this.btnGetIOOutMode);
            this.pnlIOOutMode.Controls.Add(this.btnSetIOOutMode);
            this.pnlIOOutMode.Controls.Add(this.cmbIOOutMode);
            this.pnlIOOutMode.Controls.Add(this.lblIOOutMode);
            this.pnlIOOutMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOOutMode.Location = new System.Drawing.Point(3, 81);
            this.pnlIOOutMode.Name = "pnlIOOutMode";
            this.pnlIOOutMode.Size = new System.Drawing.Size(814, 32);
            this.pnlIOOutMode.TabIndex = 3;
            // 
            // btnIOOutClose
            // 
            this.btnIOOutClose.Location = new System.Drawing.Point(725, 0);
            this.btnIOOutClose.Name = "btnIOOutClose";
            this.btnIOOutClose.Size = new System.Drawing.Size(58, 30);
            this.btnIOOutClose.TabIndex = 7;
            this.btnIOOutClose.TabStop = false;
            this.btnIOOutClose.Text = "Close";
            this.btnIOOutClose.UseVisualStyleBackColor = true;
            this.btnIOOutClose.Click += new System.EventHandler(this.btnIOOutClose_Click);
            // 
            // btnIOOutOpen
            // 
            this.btnIOOutOpen.Location = new System.Drawing.Point(661, 0);
            this.btnIOOutOpen.Name = "btnIOOutOpen";
            this.btnIOOutOpen.Size = new System.Drawing.Size(58, 30);
            this.btnIOOutOpen.TabIndex = 6;
            this.btnIOOutOpen.TabStop = false;
            this.btnIOOutOpen.Text = "Open";
            this.btnIOOutOpen.UseVisualStyleBackColor = true;
            this.btnIOOutOpen.Click += new System.EventHandler(this.btnIOOutOpen_Click);
            // 
            // pnlIOOutDelay
            // 
            this.pnlIOOutDelay.Controls.Add(this.lblIOOutDelay);
            this.pnlIOOutDelay.Controls.Add(this.label3);
            this.pnlIOOutDelay.Controls.Add(this.nudIOOutDelay);
            this.pnlIOOutDelay.Location = new System.Drawing.Point(341, 0);
            this.pnlIOOutDelay.Name = "pnlIOOutDelay";
            this.pnlIOOutDelay.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlIOOutDelay.Size = new System.Drawing.Size(183, 30);
            this.pnlIOOutDelay.TabIndex = 5;
            // 
            // lblIOOutDelay
            // 
            this.lblIOOutDelay.AutoSize = true;
            this.lblIOOutDelay.Location = new System.Drawing.Point(0, 9);
            this.lblIOOutDelay.Name = "lblIOOutDelay";
            this.lblIOOutDelay.Size = new System.Drawing.Size(41, 12);
            this.lblIOOutDelay.TabIndex = 1;
            this.lblIOOutDelay.Text = "Delay:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(169, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(11, 12);
            this.label3.TabIndex = 2;
            this.label3.Text = "s";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIOOutDelay
            // 
            this.nudIOOutDelay.Location = new System.Drawing.Point(108, 5);
            this.nudIOOutDelay.Name = "nudIOOutDelay";
            this.nudIOOutDelay.Size = new System.Drawing.Size(55, 21);
            this.nudIOOutDelay.TabIndex = 0;
            this.nudIOOutDelay.TabStop = false;
            this.nudIOOutDelay.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudIOOutDelay.ValueChanged += new System.EventHandler(this.nudIOOutDelay_ValueChanged);
            // 
            // btnGetIOOutMode
            // 
            this.btnGetIOOutMode.Location = new System.Drawing.Point(533, 0);
            this.btnGetIOOutMode.Name = "btnGetIOOutMode";
            this.btnGetIOOutMode.Size = new System.Drawing.Size(58, 30);
            this.btnGetIOOutMode.TabIndex = 1;
            this.btnGetIOOutMode.TabStop = false;
            this.btnGetIOOutMode.Text = "Get";
            this.btnGetIOOutMode.UseVisualStyleBackColor = true;
            this.btnGetIOOutMode.Click += new System.EventHandler(this.btnGetIOOutMode_Click);
            // 
            // btnSetIOOutMode
            // 
            this.btnSetIOOutMode.Location = new System.Drawing.Point(597, 0);
            this.btnSetIOOutMode.Name = "btnSetIOOutMode";
            this.btnSetIOOutMode.Size = new System.Drawing.Size(58, 30);
            this.btnSetIOOutMode.TabIndex = 2;
            this.btnSetIOOutMode.TabStop = false;
            this.btnSetIOOutMode.Text = "Set";
            this.btnSetIOOutMode.UseVisualStyleBackColor = true;
            this.btnSetIOOutMode.Click += new System.EventHandler(this.btnSetIOOutMode_Click);
            // 
            // cmbIOOutMode
            // 
            this.cmbIOOutMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOOutMode.DropDownWidth = 350;
            this.cmbIOOutMode.FormattingEnabled = true;
            this.cmbIOOutMode.Location = new System.Drawing.Point(110, 5);
            this.cmbIOOutMode.Name = "cmbIOOutMode";
            this.cmbIOOutMode.Size = new System.Drawing.Size(225, 20);
            this.cmbIOOutMode.TabIndex = 0;
            this.cmbIOOutMode.TabStop = false;
            this.cmbIOOutMode.SelectedIndexChanged += new System.EventHandler(this.cmbIOOutMode_SelectedIndexChanged);
            // 
            // lblIOOutMode
            // 
            this.lblIOOutMode.AutoSize = true;
            this.lblIOOutMode.Location = new System.Drawing.Point(12, 9);
            this.lblIOOutMode.Name = "lblIOOutMode";
            this.lblIOOutMode.Size = new System.Drawing.Size(71, 12);
            this.lblIOOutMode.TabIndex = 4;
            this.lblIOOutMode.Text = "IOOut Mode:";
            this.lblIOOutMode.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lblIOOutMode_MouseClick);
            // 
            // pnlIOTriggerMode
            // 
            this.pnlIOTriggerMode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlIOTriggerMode.Controls.Add(this.pnlIOTriggerDelay);
            this.pnlIOTriggerMode.Controls.Add(this.btnGetIOTriggerMode);
            this.pnlIOTriggerMode.Controls.Add(this.btnSetIOTriggerMode);
            this.pnlIOTriggerMode.Controls.Add(this.cmbIOTriggerMode);
            this.pnlIOTriggerMode.Controls.Add(this.lblIOTriggerMode);
            this.pnlIOTriggerMode.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlIOTriggerMode.Location = new System.Drawing.Point(3, 49);
            this.pnlIOTriggerMode.Name = "pnlIOTriggerMode";
            this.pnlIOTriggerMode.Size = new System.Drawing.Size(814, 32);
            this.pnlIOTriggerMode.TabIndex = 2;
            // 
            // btnGetIOTriggerMode
            // 
            this.btnGetIOTriggerMode.Location = new System.Drawing.Point(533, 0);
            this.btnGetIOTriggerMode.Name = "btnGetIOTriggerMode";
            this.btnGetIOTriggerMode.Size = new System.Drawing.Size(58, 30);
            this.btnGetIOTriggerMode.TabIndex = 1;
            this.btnGetIOTriggerMode.TabStop = false;
            this.btnGetIOTriggerMode.Text = "Get";
            this.btnGetIOTriggerMode.UseVisualStyleBackColor = true;
            this.btnGetIOTriggerMode.Click += new System.EventHandler(this.btnGetIOTriggerMode_Click);
            // 
            // btnSetIOTriggerMode
            // 
            this.btnSetIOTriggerMode.Location = new System.Drawing.Point(597, 0);
            this.btnSetIOTriggerMode.Name = "btnSetIOTriggerMode";
            this.btnSetIOTriggerMode.Size = new System.Drawing.Size(58, 30);
            this.btnSetIOTriggerMode.TabIndex = 2;
            this.btnSetIOTriggerMode.TabStop = false;
            this.btnSetIOTriggerMode.Text = "Set";
            this.btnSetIOTriggerMode.UseVisualStyleBackColor = true;
            this.btnSetIOTriggerMode.Click += new System.EventHandler(this.btnSetIOTriggerMode_Click);
            // 
            // cmbIOTriggerMode
            // 
            this.cmbIOTriggerMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbIOTriggerMode.FormattingEnabled = true;
            this.cmbIOTriggerMode.Location = new System.Drawing.Point(110, 5);
            this.cmbIOTriggerMode.Name = "cmbIOTriggerMode";
            this.cmbIOTriggerMode.Size = new System.Drawing.Size(225, 20);
            this.cmbIOTriggerMode.TabIndex = 0;
            this.cmbIOTriggerMode.TabStop = false;
            // 
            // lblIOTriggerMode
            // 
            this.lblIOTriggerMode.AutoSize = true;
            this.lblIOTriggerMode.Location = new System.Drawing.Point(12, 9);
            this.lblIOTriggerMode.Name = "lblIOTriggerMode";
            this.lblIOTriggerMode.Size = new System.Drawing.Size(83, 12);
            this.lblIOTriggerMode.TabIndex = 1;
            this.lblIOTriggerMode.Text = "Trigger Mode:";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.cmbBeep);
            this.panel1.Controls.Add(this.btnBeep);
            this.panel1.Controls.Add(this.lblBeep);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(814, 32);
            this.panel1.TabIndex = 4;
            // 
            // cmbBeep
            // 
            this.cmbBeep.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBeep.FormattingEnabled = true;
            this.cmbBeep.Location = new System.Drawing.Point(110, 5);
            this.cmbBeep.Name = "cmbBeep";
            this.cmbBeep.Size = new System.Drawing.Size(121, 20);
            this.cmbBeep.TabIndex = 4;
            this.cmbBeep.TabStop = false;
            // 
            // btnBeep
            // 
            this.btnBeep.Location = new System.Drawing.Point(597, 0);
            this.btnBeep.Name = "btnBeep";
            this.btnBeep.Size = new System.Drawing.Size(58, 30);
            this.btnBeep.TabIndex = 1;
            this.btnBeep.TabStop = false;
            this.btnBeep.Text = "Beep";
            this.btnBeep.UseVisualStyleBackColor = true;
            this.btnBeep.Click += new System.EventHandler(this.btnBeep_Click);
            // 
            // lblBeep
            // 
            this.lblBeep.AutoSize = true;
            this.lblBeep.Location = new System.Drawing.Point(12, 9);
            this.lblBeep.Name = "lblBeep";
            this.lblBeep.Size = new System.Drawing.Size(35, 12);
            this.lblBeep.TabIndex = 1;
            this.lblBeep.Text = "Beep:";
            // 
            // grbEncrption
            // 
            this.grbEncrption.AutoSize = true;
            this.grbEncrption.Controls.Add(this.lblEncrptionAttend);
            this.grbEncrption.Controls.Add(this.pnlEncrypt);
            this.grbEncrption.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbEncrption.Location = new System.Drawing.Point(0, 232);
            this.grbEncrption.Name = "grbEncrption";
            this.grbEncrption.Size = new System.Drawing.Size(820, 64);
            this.grbEncrption.TabIndex = 1;
            this.grbEncrption.TabStop = false;
            this.grbEncrption.Text = "Encrption Settings";
            // 
            // lblEncrptionAttend
            // 
            this.lblEncrptionAttend.AutoSize = true;
            this.lblEncrptionAttend.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblEncrptionAttend.ForeColor = System.Drawing.Color.Red;
            this.lblEncrptionAttend.Location = new System.Drawing.Point(3, 49);
            this.lblEncrptionAttend.Name = "lblEncrptionAttend";
            this.lblEncrptionAttend.Size = new System.Drawing.Size(95, 12);
            this.lblEncrptionAttend.TabIndex = 3;
            this.lblEncrptionAttend.Text = "EncrptionAttend";
            this.lblEncrptionAttend.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnlEncrypt
            // 
            this.pnlEncrypt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlEncrypt.Controls.Add(this.ftxtEncryptCount);
            this.pnlEncrypt.Controls.Add(this.ftxtPassword);
            this.pnlEncrypt.Controls.Add(this.btnGetEncrypt);
            this.pnlEncrypt.Controls.Add(this.btnSetEncrypt);
            this.pnlEncrypt.Controls.Add(this.btnForceGetPwd);
            this.pnlEncrypt.Controls.Add(this.btnEncrypt);
            this.pnlEncrypt.Controls.Add(this.lblEncrypt);
            this.pnlEncrypt.Controls.Add(this.cmbEncrypt);
            this.pnlEncrypt.Controls.Add(this.lblPassword);
            this.pnlEncrypt.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlEncrypt.Location = new System.Drawing.Point(3, 17);
            this.pnlEncrypt.Name = "pnlEncrypt";
            this.pnlEncrypt.Size = new System.Drawing.Size(814, 32);
            this.pnlEncrypt.TabIndex = 2;
            // 
            // ftxtEncryptCount
            // 
            this.ftxtEncryptCount.ErrorInvalid = false;
            this.ftxtEncryptCount.InputChar = '0';
            this.ftxtEncryptCount.InputMask = "99999";
            this.ftxtEncryptCount.Location = new System.Drawing.Point(757, 5);
            this.ftxtEncryptCount.MaxLength = 5;
            this.ftxtEncryptCount.Name = "ftxtEncryptCount";
            this.ftxtEncryptCount.Size = new System.Drawing.Size(42, 21);
            this.ftxtEncryptCount.StdInputMask = ReaderSDK.Components.FormatTextBox.InputMaskType.Custom;
            this.ftxtEncryptCount.TabIndex = 25;
            this.ftxtEncryptCount.TabStop = false;
            this.ftxtEncryptCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // ftxtPassword
            // 
            this.ftxtPassword.ErrorInvalid = false;
            this.ftxtPassword.InputChar = '0';
            this.ftxtPassword.InputMask = "HHHHHHHH";
            this.ftxtPassword.Location = new System.Drawing.Point(314, 5);
            this.ftxtPassword.MaxLength = 8;
            this.ftxtPassword.Name = "ftxtPassword";
            this.ftxtPassword.Size = new System.Drawing.Size(68, 21);
            this.ftxtPassword.StdInputMask = ReaderSDK.Components.FormatTextBox.InputMaskType.Custom;
            this.ftxtPassword.TabIndex = 24;
            this.ftxtPassword.TabStop = false;
            this.ftxtPassword.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnGetEncrypt
            // 
            this.btnGetEncrypt.Location = new System.Drawing.Point(533, 0);
            this.btnGetEncrypt.Name = "btnGetEncrypt";
            this.btnGetEncrypt.Size = new System.Drawing.Size(58, 30);
            this.btnGetEncrypt.TabIndex = 6;
            this.btnGetEncrypt.TabStop = false;
            this.btnGetEncrypt.Text = "Get";
            this.btnGetEncrypt.UseVisualStyleBackColor = true;
            this.btnGetEncrypt.Click += new System.EventHandler(this.btnGetEncrypt_Click);
            // 
            // btnSetEncrypt
            // 
            this.btnSetEncrypt.Location = new System.Drawing.Point(597, 0);
            this.btnSetEncrypt.Name = "btnSetEncrypt";
            this.btnSetEncrypt.Size = new System.Drawing.Size(58, 30);
            this.btnSetEncrypt.TabIndex = 7;
            this.btnSetEncrypt.TabStop = false;
            this.btnSetEncrypt.Text = "Set";
            this.btnSetEncrypt.UseVisualStyleBackColor = true;
            this.btnSetEncrypt.Click += new System.EventHandler(this.btnSetEncrypt_Click);
            // 
            // btnForceGetPwd
            // 
            this.btnForceGetPwd.AutoSize = true;
            this.btnForceGetPwd.Location = new System.Drawing.Point(437, 0);
            this.btnForceGetPwd.Name = "btnForceGetPwd";
            this.btnForceGetPwd.Size = new System.Drawing.Size(90, 30);
            this.btnForceGetPwd.TabIndex = 5;
            this.btnForceGetPwd.TabStop = false;
            this.btnForceGetPwd.Text = "Force Get";
            this.btnForceGetPwd.UseVisualStyleBackColor = true;
            this.btnForceGetPwd.Visible = false;
            this.btnForceGetPwd.Click += new System.EventHandler(this.btnForceGetPwd_Click);
            // 
            // btnEncrypt
            // 
            this.btnEncrypt.AutoSize = true;
            this.btnEncrypt.Enabled = false;
            this.btnEncrypt.Location = new System.Drawing.Point(661, 0);
            this.btnEncrypt.Name = "btnEncrypt";
            this.btnEncrypt.Size = new System.Drawing.Size(90, 30);
            this.btnEncrypt.TabIndex = 4;
            this.btnEncrypt.TabStop = false;
            this.btnEncrypt.Text = "Secret";
            this.btnEncrypt.UseVisualStyleBackColor = true;
            this.btnEncrypt.Click += new System.EventHandler(this.btnEncrypt_Click);
            // 
            // lblEncrypt
            // 
            this.lblEncrypt.AutoSize = true;
            this.lblEncrypt.Location = new System.Drawing.Point(12, 9);
            this.lblEncrypt.Name = "lblEncrypt";
            this.lblEncrypt.Size = new System.Drawing.Size(53, 12);
            this.lblEncrypt.TabIndex = 2;
            this.lblEncrypt.Text = "Enabled:";
            // 
            // cmbEncrypt
            // 
            this.cmbEncrypt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEncrypt.DropDownWidth = 150;
            this.cmbEncrypt.FormattingEnabled = true;
            this.cmbEncrypt.Items.AddRange(new object[] {
            "DisEnable",
            "Pair Mode",
            "CRC Mode",
            "ACCEESS Mode"});
            this.cmbEncrypt.Location = new System.Drawing.Point(110, 5);
            this.cmbEncrypt.Name = "cmbEncrypt";
            this.cmbEncrypt.Size = new System.Drawing.Size(90, 20);
            this.cmbEncrypt.TabIndex = 0;
            this.cmbEncrypt.TabStop = false;
            this.cmbEncrypt.SelectedIndexChanged += new System.EventHandler(this.cmbEncrypt_SelectedIndexChanged);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(222, 9);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(59, 12);
            this.lblPassword.TabIndex = 3;
            this.lblPassword.Text = "Password:";
            // 
            // lblEncrptionInfomation
            // 
            this.lblEncrptionInfomation.AutoSize = true;
            this.lblEncrptionInfomation.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblEncrptionInfomation.ForeColor = System.Drawing.Color.DarkGreen;
            this.lblEncrptionInfomation.Location = new System.Drawing.Point(0, 468);
            this.lblEncrptionInfomation.Name = "lblEncrptionInfomation";
            this.lblEncrptionInfomation.Size = new System.Drawing.Size(131, 12);
            this.lblEncrptionInfomation.TabIndex = 5;
            this.lblEncrptionInfomation.Text = "Encrption Information";
            this.lblEncrptionInfomation.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // grbBaudrate
            // 
            this.grbBaudrate.AutoSize = true;
            this.grbBaudrate.Controls.Add(this.pnlBaudrateRS485);
            this.grbBaudrate.Dock = System.Windows.Forms.DockStyle.Top;
            this.grbBaudrate.Location = new System.Drawing.Point(0, 0);
            this.grbBaudrate.Name = "grbBaudrate";
            this.grbBaudrate.Size = new System.Drawing.Size(820, 52);
            this.grbBaudrate.TabIndex = 6;
            this.grbBaudrate.TabStop = false;
            this.grbBaudrate.Text = "Baudrate Settings";
            // 
            // pnlBaudrateRS485
            // 
            this.pnlBaudrateRS485.Controls.Add(this.btnDefBaudrateRS485);
            this.pnlBaudrateRS485.Controls.Add(this.btnSetBaudrateRS485);
            this.pnlBaudrateRS485.Controls.Add(this.btnGetBaudrateRS485);
            this.pnlBaudrateRS485.Controls.Add(this.cmbParityRS485);
            this.pnlBaudrateRS485.Controls.Add(this.cmbBaudrateRS485);
            this.pnlBaudrateRS485.Controls.Add(this.lblBaudrateRS485);
            this.pnlBaudrateRS485.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlBaudrateRS485.Location = new System.Drawing.Point(3, 17);
            this.pnlBaudrateRS485.Name = "pnlBaudrateRS485";
            this.pnlBaudrateRS485.Size = new System.Drawing.Size(814, 32);
            this.pnlBaudrateRS485.TabIndex = 5;
            // 
            // btnDefBaudrateRS485
            // 
            this.btnDefBaudrateRS485.Location = new System.Drawing.Point(665, 0);
            this.btnDefBaudrateRS485.Name = "btnDefBaudrateRS485";
            this.btnDefBaudrateRS485.Size = new System.Drawing.Size(60, 30);
            this.btnDefBaudrateRS485.TabIndex = 2290;
            this.btnDefBaudrateRS485.TabStop = false;
            this.btnDefBaudrateRS485.Text = "Def";
            this.btnDefBaudrateRS485.UseVisualStyleBackColor = true;
            this.btnDefBaudrateRS485.Click += new System.EventHandler(this.btnDefBaudrateRS485_Click);
            // 
            // btnSetBaudrateRS485
            // 
            this.btnSetBaudrateRS485.Location = new System.Drawing.Point(599, 0);
            this.btnSetBaudrateRS485.Name = "btnSetBaudrateRS485";
            this.btnSetBaudrateRS485.Size = new System.Drawing.Size(60, 30);
            this.btnSetBaudrateRS485.TabIndex = 2288;
            this.btnSetBaudrateRS485.TabStop = false;
            this.btnSetBaudrateRS485.Text = "Set";
            this.btnSetBaudrateRS485.UseVisualStyleBackColor = true;
            this.btnSetBaudrateRS485.Click += new System.EventHandler(this.btnSetBaudrateRS485_Click);
            // 
            // btnGetBaudrateRS485
            // 
            this.btnGetBaudrateRS485.Location = new System.Drawing.Point(533, 0);
            this.btnGetBaudrateRS485.Name = "btnGetBaudrateRS485";
            this.btnGetBaudrateRS485.Size = new System.Drawing.Size(60, 30);
            this.btnGetBaudrateRS485.TabIndex = 2287;
            this.btnGetBaudrateRS485.TabStop = false;
            this.btnGetBaudrateRS485.Text = "Get";
            this.btnGetBaudrateRS485.UseVisualStyleBackColor = true;
            this.btnGetBaudrateRS485.Click += new System.EventHandler(this.btnGetBaudrateRS485_Click);
            // 
            // cmbParityRS485
            // 
            this.cmbParityRS485.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbParityRS485.FormattingEnabled = true;
            this.cmbParityRS485.Items.AddRange(new object[] {
            "NONE",
            "ODD",
            "EVEN",
            "MARK",
            "SPACE"});
            this.cmbParityRS485.Location = new System.Drawing.Point(222, 5);
            this.cmbParityRS485.Name = "cmbParityRS485";
            this.cmbParityRS485.Size = new System.Drawing.Size(90, 20);
            this.cmbParityRS485.TabIndex = 1;
            this.cmbParityRS485.TabStop = false;
            this.cmbParityRS485.Visible = false;
            // 
            // cmbBaudrateRS485
            // 
            this.cmbBaudrateRS485.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaudrateRS485.FormattingEnabled = true;
            this.cmbBaudrateRS485.Items.AddRange(new object[] {
            "115200",
            "57600",
            "38400",
            "9600",
            "19200"});
            this.cmbBaudrateRS485.Location = new System.Drawing.Point(110, 5);
            this.cmbBaudrateRS485.Name = "cmbBaudrateRS485";
            this.cmbBaudrateRS485.Size = new System.Drawing.Size(106, 20);
            this.cmbBaudrateRS485.TabIndex = 0;
            this.cmbBaudrateRS485.TabStop = false;
            // 
            // lblBaudrateRS485
            // 
            this.lblBaudrateRS485.AutoSize = true;
            this.lblBaudrateRS485.Location = new System.Drawing.Point(12, 9);
            this.lblBaudrateRS485.Name = "lblBaudrateRS485";
            this.lblBaudrateRS485.Size = new System.Drawing.Size(41, 12);
            this.lblBaudrateRS485.TabIndex = 6;
            this.lblBaudrateRS485.Text = "RS485:";
            // 
            // pnlIOTriggerDelay
            // 
            this.pnlIOTriggerDelay.Controls.Add(this.lblIOTriggerDelay);
            this.pnlIOTriggerDelay.Controls.Add(this.label4);
            this.pnlIOTriggerDelay.Controls.Add(this.nudIOTriggerDelay);
            this.pnlIOTriggerDelay.Location = new System.Drawing.Point(341, 0);
            this.pnlIOTriggerDelay.Name = "pnlIOTriggerDelay";
            this.pnlIOTriggerDelay.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.pnlIOTriggerDelay.Size = new System.Drawing.Size(183, 30);
            this.pnlIOTriggerDelay.TabIndex = 6;
            // 
            // lblIOTriggerDelay
            // 
            this.lblIOTriggerDelay.AutoSize = true;
            this.lblIOTriggerDelay.Location = new System.Drawing.Point(0, 9);
            this.lblIOTriggerDelay.Name = "lblIOTriggerDelay";
            this.lblIOTriggerDelay.Size = new System.Drawing.Size(41, 12);
            this.lblIOTriggerDelay.TabIndex = 1;
            this.lblIOTriggerDelay.Text = "Delay:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(169, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(11, 12);
            this.label4.TabIndex = 2;
            this.label4.Text = "s";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nudIOTriggerDelay
            // 
            this.nudIOTriggerDelay.Location = new System.Drawing.Point(108, 5);
            this.nudIOTriggerDelay.Name = "nudIOTriggerDelay";
            this.nudIOTriggerDelay.Size = new System.Drawing.Size(55, 21);
            this.nudIOTriggerDelay.TabIndex = 0;
            this.nudIOTriggerDelay.TabStop = false;
            this.nudIOTriggerDelay.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.nudIOTriggerDelay.ValueChanged += new System.EventHandler(this.nudIOTriggerDelay_ValueChanged);
            // 
            // ucMExtended
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.lblEncrptionInfomation);
            this.Controls.Add(this.grbEncrption);
            this.Controls.Add(this.grbGPIO);
            this.Controls.Add(this.grbBaudrate);
            this.Name = "ucMExtended";
            this.Size = new System.Drawing.Size(820, 480);
            this.grbGPIO.ResumeLayout(false);
            this.pnlIOMode.ResumeLayout(false);
            this.pnlIOMode.PerformLayout();
            this.pnlIOInOrOut.ResumeLayout(false);
            this.pnlIOIndex.ResumeLayout(false);
            this.pnlIOIndex.PerformLayout();
            this.pnlIODelay.ResumeLayout(false);
            this.pnlIODelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIODelay)).EndInit();
            this.pnlIOOutMode.ResumeLayout(false);
            this.pnlIOOutMode.PerformLayout();
            this.pnlIOOutDelay.ResumeLayout(false);
            this.pnlIOOutDelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIOOutDelay)).EndInit();
            this.pnlIOTriggerMode.ResumeLayout(false);
            this.pnlIOTriggerMode.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.grbEncrption.ResumeLayout(false);
            this.grbEncrption.PerformLayout();
            this.pnlEncrypt.ResumeLayout(false);
            this.pnlEncrypt.PerformLayout();
            this.grbBaudrate.ResumeLayout(false);
            this.pnlBaudrateRS485.ResumeLayout(false);
            this.pnlBaudrateRS485.PerformLayout();
            this.pnlIOTriggerDelay.ResumeLayout(false);
            this.pnlIOTriggerDelay.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudIOTriggerDelay)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox grbGPIO;
        private System.Windows.Forms.Panel pnlIOOutMode;
        private System.Windows.Forms.Button btnGetIOOutMode;
        private System.Windows.Forms.Button btnSetIOOutMode;
        private System.Windows.Forms.ComboBox cmbIOOutMode;
        private System.Windows.Forms.Label lblIOOutMode;
        private System.Windows.Forms.Panel pnlIOTriggerMode;
        private System.Windows.Forms.Button btnGetIOTriggerMode;
        private System.Windows.Forms.Button btnSetIOTriggerMode;
        private System.Windows.Forms.ComboBox cmbIOTriggerMode;
        private System.Windows.Forms.Label lblIOTriggerMode;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnBeep;
        private System.Windows.Forms.Label lblBeep;
        private System.Windows.Forms.ComboBox cmbBeep;
        private System.Windows.Forms.Panel pnlIOMode;
        private System.Windows.Forms.Label lblIOMode;
        private System.Windows.Forms.Button btnIOOpen;
        private System.Windows.Forms.Button btnIOClose;
        private System.Windows.Forms.Panel pnlIOInOrOut;
        private System.Windows.Forms.ComboBox cmbIOInStatus;
        private System.Windows.Forms.ComboBox cmbIOOutStatus;
        private System.Windows.Forms.ComboBox cmbIOType;
        private System.Windows.Forms.Panel pnlIOIndex;
        private System.Windows.Forms.Panel pnlIODelay;
        private System.Windows.Forms.Label lblIODelay;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudIODelay;
        private System.Windows.Forms.Label lblIOIndex;
        private System.Windows.Forms.Button btnIOGet;
        private System.Windows.Forms.Button btnIOSet;
        private System.Windows.Forms.ComboBox cmbIOIndex;
        private System.Windows.Forms.Panel pnlIOOutDelay;
        private System.Windows.Forms.Label lblIOOutDelay;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudIOOutDelay;
        private System.Windows.Forms.Button btnIOOutClose;
        private System.Windows.Forms.Button btnIOOutOpen;
        private System.Windows.Forms.GroupBox grbEncrption;
        private System.Windows.Forms.Panel pnlEncrypt;
        private System.Windows.Forms.Button btnEncrypt;
        private System.Windows.Forms.Label lblEncrypt;
        private System.Windows.Forms.ComboBox cmbEncrypt;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.Button btnGetEncrypt;
        private System.Windows.Forms.Button btnSetEncrypt;
        private ReaderSDK.Components.FormatTextBox ftxtPassword;
        private System.Windows.Forms.Label lblEncrptionAttend;
        private System.Windows.Forms.Button btnForceGetPwd;
        private System.Windows.Forms.Label lblEncrptionInfomation;
        private System.Windows.Forms.GroupBox grbBaudrate;
        private System.Windows.Forms.Panel pnlBaudrateRS485;
        private System.Windows.Forms.Button btnDefBaudrateRS485;
        private System.Windows.Forms.Button btnSetBaudrateRS485;
        private System.Windows.Forms.Button btnGetBaudrateRS485;
        private System.Windows.Forms.ComboBox cmbParityRS485;
        private System.Windows.Forms.ComboBox cmbBaudrateRS485;
        private System.Windows.Forms.Label lblBaudrateRS485;
        private ReaderSDK.Components.FormatTextBox ftxtEncryptCount;
        private System.Windows.Forms.Panel pnlIOTriggerDelay;
        private System.Windows.Forms.Label lblIOTriggerDelay;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown nudIOTriggerDelay;
    }
}
