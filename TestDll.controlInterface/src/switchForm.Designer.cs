namespace TestDll.controlInterface
{
    public partial class switchForm : System.Windows.Forms.Form
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            if (disposing)
            {
                // A connection still open when the form goes is closed with it.
                usbLan.commonModule.closeConnectUSB(usbPort);
                usbLan.commonModule.closeConnectTCP(tcpConnect);
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.cbbChannel = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btOpenChannel = new System.Windows.Forms.Button();
            this.nudPeriod = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.nudWidth = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.btSingleStart = new System.Windows.Forms.Button();
            this.cbCH1 = new System.Windows.Forms.CheckBox();
            this.cbCH2 = new System.Windows.Forms.CheckBox();
            this.cbCH3 = new System.Windows.Forms.CheckBox();
            this.cbCH4 = new System.Windows.Forms.CheckBox();
            this.cbCH5 = new System.Windows.Forms.CheckBox();
            this.cbCH6 = new System.Windows.Forms.CheckBox();
            this.cbCH7 = new System.Windows.Forms.CheckBox();
            this.cbCH8 = new System.Windows.Forms.CheckBox();
            this.gbCycleMulti = new System.Windows.Forms.GroupBox();
            this.nudMwidth = new System.Windows.Forms.NumericUpDown();
            this.btMultiStart = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.gbCycleSingle = new System.Windows.Forms.GroupBox();
            this.btConnect = new System.Windows.Forms.Button();
            this.gbLANport = new System.Windows.Forms.GroupBox();
            this.btRefreshLocalIP = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.cbbLocalIP = new System.Windows.Forms.ComboBox();
            this.tbDeviceIP = new System.Windows.Forms.TextBox();
            this.nudDevicePort = new System.Windows.Forms.NumericUpDown();
            this.gbUSBport = new System.Windows.Forms.GroupBox();
            this.btRefreshCOMx = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.cbbBaud = new System.Windows.Forms.ComboBox();
            this.cbbCOMx = new System.Windows.Forms.ComboBox();
            this.gbInterface = new System.Windows.Forms.GroupBox();
            this.rbLan = new System.Windows.Forms.RadioButton();
            this.rbUSB = new System.Windows.Forms.RadioButton();
            this.label10 = new System.Windows.Forms.Label();
            this.tbDeviceInfos = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tbRecStr = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).BeginInit();
            this.gbCycleMulti.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMwidth)).BeginInit();
            this.gbCycleSingle.SuspendLayout();
            this.gbLANport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDevicePort)).BeginInit();
            this.gbUSBport.SuspendLayout();
            this.gbInterface.SuspendLayout();
            this.SuspendLayout();
            // 
            // cbbChannel
            // 
            this.cbbChannel.FormattingEnabled = true;
            this.cbbChannel.Location = new System.Drawing.Point(126, 183);
            this.cbbChannel.Margin = new System.Windows.Forms.Padding(4);
            this.cbbChannel.Name = "cbbChannel";
            this.cbbChannel.Size = new System.Drawing.Size(58, 25);
            this.cbbChannel.TabIndex = 0;
            this.cbbChannel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(24, 186);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Select Channel";
            // 
            // btOpenChannel
            // 
            this.btOpenChannel.Location = new System.Drawing.Point(209, 181);
            this.btOpenChannel.Name = "btOpenChannel";
            this.btOpenChannel.Size = new System.Drawing.Size(77, 26);
            this.btOpenChannel.TabIndex = 2;
            this.btOpenChannel.Text = "ON";
            this.btOpenChannel.UseVisualStyleBackColor = true;
            this.btOpenChannel.Click += new System.EventHandler(this.btOpenChannel_Click);
            // 
            // nudPeriod
            // 
            this.nudPeriod.DecimalPlaces = 2;
            this.nudPeriod.ForeColor = System.Drawing.Color.Blue;
            this.nudPeriod.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudPeriod.Location = new System.Drawing.Point(127, 19);
            this.nudPeriod.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nudPeriod.Name = "nudPeriod";
            this.nudPeriod.Size = new System.Drawing.Size(76, 25);
            this.nudPeriod.TabIndex = 3;
            this.nudPeriod.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(14, 21);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(105, 17);
            this.label2.TabIndex = 1;
            this.label2.Text = "Pulse Period(ms)";
            // 
            // nudWidth
            // 
            this.nudWidth.DecimalPlaces = 2;
            this.nudWidth.ForeColor = System.Drawing.Color.Blue;
            this.nudWidth.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudWidth.Location = new System.Drawing.Point(127, 48);
            this.nudWidth.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nudWidth.Name = "nudWidth";
            this.nudWidth.Size = new System.Drawing.Size(76, 25);
            this.nudWidth.TabIndex = 3;
            this.nudWidth.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(16, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 17);
            this.label3.TabIndex = 1;
            this.label3.Text = "Pulse Width(ms)";
            // 
            // btSingleStart
            // 
            this.btSingleStart.Location = new System.Drawing.Point(123, 78);
            this.btSingleStart.Name = "btSingleStart";
            this.btSingleStart.Size = new System.Drawing.Size(80, 26);
            this.btSingleStart.TabIndex = 2;
            this.btSingleStart.Text = "Start";
            this.btSingleStart.UseVisualStyleBackColor = true;
            this.btSingleStart.Click += new System.EventHandler(this.btSingleStart_Click);
            // 
            // cbCH1
            // 
            this.cbCH1.AutoSize = true;
            this.cbCH1.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cbCH1.Location = new System.Drawing.Point(10, 23);
            this.cbCH1.Name = "cbCH1";
            this.cbCH1.Size = new System.Drawing.Size(26, 35);
            this.cbCH1.TabIndex = 4;
            this.cbCH1.Text = "C1";
            this.cbCH1.UseVisualStyleBackColor = true;
            // 
            // cbCH2
            // 
            this.cbCH2.AutoSize = true;
            this.cbCH2.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cbCH2.Location = new System.Drawing.Point(41, 23);
            this.cbCH2.Name = "cbCH2";
            this.cbCH2.Size = new System.Drawing.Size(26, 35);
            this.cbCH2.TabIndex = 4;
            this.cbCH2.Text = "C2";
            this.cbCH2.UseVisualStyleBackColor = true;
            // 
            // cbCH3
            // 
            this.cbCH3.AutoSize = true;
            this.cbCH3.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cbCH3.Location = new System.Drawing.Point(72, 23);
            this.cbCH3.Name = "cbCH3";
            this.cbCH3.Size = new System.Drawing.Size(26, 35);
            this.cbCH3.TabIndex = 4;
            this.cbCH3.Text = "C3";
            this.cbCH3.UseVisualStyleBackColor = true;
            // 
            // cbCH4
            // 
            this.cbCH4.AutoSize = true;
            this.cbCH4.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cbCH4.Location = new System.Drawing.Point(102, 23);
            this.cbCH4.Name = "cbCH4";
            this.cbCH4.Size = new System.Drawing.Size(26, 35);
            this.cbCH4.TabIndex = 4;
            this.cbCH4.Text = "C4";
            this.cbCH4.UseVisualStyleBackColor = true;
            // 
            // cbCH5
            // 
            this.cbCH5.AutoSize = true;
            this.cbCH5.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cbCH5.Location = new System.Drawing.Point(10, 62);
            this.cbCH5.Name = "cbCH5";
            this.cbCH5.Size = new System.Drawing.Size(26, 35);
            this.cbCH5.TabIndex = 4;
            this.cbCH5.Text = "C5";
            this.cbCH5.UseVisualStyleBackColor = true;
            // 
            // cbCH6
            // 
            this.cbCH6.AutoSize = true;
            this.cbCH6.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cbCH6.Location = new System.Drawing.Point(41, 62);
            this.cbCH6.Name = "cbCH6";
            this.cbCH6.Size = new System.Drawing.Size(26, 35);
            this.cbCH6.TabIndex = 4;
            this.cbCH6.Text = "C6";
            this.cbCH6.UseVisualStyleBackColor = true;
            // 
            // cbCH7
            // 
            this.cbCH7.AutoSize = true;
            this.cbCH7.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cbCH7.Location = new System.Drawing.Point(72, 62);
            this.cbCH7.Name = "cbCH7";
            this.cbCH7.Size = new System.Drawing.Size(26, 35);
            this.cbCH7.TabIndex = 4;
            this.cbCH7.Text = "C7";
            this.cbCH7.UseVisualStyleBackColor = true;
            // 
            // cbCH8
            // 
            this.cbCH8.AutoSize = true;
            this.cbCH8.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.cbCH8.Location = new System.Drawing.Point(102, 62);
            this.cbCH8.Name = "cbCH8";
            this.cbCH8.Size = new System.Drawing.Size(26, 35);
            this.cbCH8.TabIndex = 4;
            this.cbCH8.Text = "C8";
            this.cbCH8.UseVisualStyleBackColor = true;
            // 
            // gbCycleMulti
            // 
            this.gbCycleMulti.Controls.Add(this.cbCH4);
            this.gbCycleMulti.Controls.Add(this.nudMwidth);
            this.gbCycleMulti.Controls.Add(this.cbCH8);
            this.gbCycleMulti.Controls.Add(this.btMultiStart);
            this.gbCycleMulti.Controls.Add(this.cbCH1);
            this.gbCycleMulti.Controls.Add(this.cbCH2);
            this.gbCycleMulti.Controls.Add(this.label4);
            this.gbCycleMulti.Controls.Add(this.cbCH7);
            this.gbCycleMulti.Controls.Add(this.cbCH5);
            this.gbCycleMulti.Controls.Add(this.cbCH3);
            this.gbCycleMulti.Controls.Add(this.cbCH6);
            this.gbCycleMulti.Location = new System.Drawing.Point(227, 219);
            this.gbCycleMulti.Name = "gbCycleMulti";
            this.gbCycleMulti.Size = new System.Drawing.Size(323, 106);
            this.gbCycleMulti.TabIndex = 5;
            this.gbCycleMulti.TabStop = false;
            this.gbCycleMulti.Text = "Cycle Multichannel";
            // 
            // nudMwidth
            // 
            this.nudMwidth.DecimalPlaces = 2;
            this.nudMwidth.ForeColor = System.Drawing.Color.Blue;
            this.nudMwidth.Increment = new decimal(new int[] { 1, 0, 0, 131072 });
            this.nudMwidth.Location = new System.Drawing.Point(244, 38);
            this.nudMwidth.Maximum = new decimal(new int[] { 2000, 0, 0, 0 });
            this.nudMwidth.Name = "nudMwidth";
            this.nudMwidth.Size = new System.Drawing.Size(69, 25);
            this.nudMwidth.TabIndex = 3;
            this.nudMwidth.Value = new decimal(new int[] { 5, 0, 0, 0 });
            // 
            // btMultiStart
            // 
            this.btMultiStart.Location = new System.Drawing.Point(244, 69);
            this.btMultiStart.Name = "btMultiStart";
            this.btMultiStart.Size = new System.Drawing.Size(69, 26);
            this.btMultiStart.TabIndex = 2;
            this.btMultiStart.Text = "Start";
            this.btMultiStart.UseVisualStyleBackColor = true;
            this.btMultiStart.Click += new System.EventHandler(this.btMultiStart_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(133, 39);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "Pulse Width(ms)";
            // 
            // gbCycleSingle
            // 
            this.gbCycleSingle.Controls.Add(this.nudPeriod);
            this.gbCycleSingle.Controls.Add(this.label2);
            this.gbCycleSingle.Controls.Add(this.nudWidth);
            this.gbCycleSingle.Controls.Add(this.label3);
            this.gbCycleSingle.Controls.Add(this.btSingleStart);
            this.gbCycleSingle.Location = new System.Drawing.Point(10, 213);
            this.gbCycleSingle.Name = "gbCycleSingle";
            this.gbCycleSingle.Size = new System.Drawing.Size(211, 112);
            this.gbCycleSingle.TabIndex = 6;
            this.gbCycleSingle.TabStop = false;
            this.gbCycleSingle.Text = "Cycle Single";
            // 
            // btConnect
            // 
            this.btConnect.BackColor = System.Drawing.SystemColors.Control;
            this.btConnect.Location = new System.Drawing.Point(417, 128);
            this.btConnect.Name = "btConnect";
            this.btConnect.Size = new System.Drawing.Size(132, 26);
            this.btConnect.TabIndex = 2;
            this.btConnect.Text = "Connect Device";
            this.btConnect.UseVisualStyleBackColor = false;
            this.btConnect.Click += new System.EventHandler(this.btConnectDevice_Click);
            // 
            // gbLANport
            // 
            this.gbLANport.Controls.Add(this.btRefreshLocalIP);
            this.gbLANport.Controls.Add(this.label5);
            this.gbLANport.Controls.Add(this.label6);
            this.gbLANport.Controls.Add(this.label7);
            this.gbLANport.Controls.Add(this.cbbLocalIP);
            this.gbLANport.Controls.Add(this.tbDeviceIP);
            this.gbLANport.Controls.Add(this.nudDevicePort);
            this.gbLANport.ForeColor = System.Drawing.Color.Blue;
            this.gbLANport.Location = new System.Drawing.Point(10, 84);
            this.gbLANport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbLANport.Name = "gbLANport";
            this.gbLANport.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbLANport.Size = new System.Drawing.Size(401, 76);
            this.gbLANport.TabIndex = 9;
            this.gbLANport.TabStop = false;
            this.gbLANport.Tag = "";
            // 
            // btRefreshLocalIP
            // 
            this.btRefreshLocalIP.Location = new System.Drawing.Point(230, 14);
            this.btRefreshLocalIP.Name = "btRefreshLocalIP";
            this.btRefreshLocalIP.Size = new System.Drawing.Size(70, 23);
            this.btRefreshLocalIP.TabIndex = 6;
            this.btRefreshLocalIP.Text = "Refresh";
            this.btRefreshLocalIP.UseVisualStyleBackColor = true;
            this.btRefreshLocalIP.Click += new System.EventHandler(this.btRefreshLocalIP_Click);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(230, 49);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 17);
            this.label5.TabIndex = 5;
            this.label5.Text = "Device Port";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(34, 49);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 17);
            this.label6.TabIndex = 5;
            this.label6.Text = "Device IP";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 17);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(89, 17);
            this.label7.TabIndex = 5;
            this.label7.Text = "select Local IP";
            // 
            // cbbLocalIP
            // 
            this.cbbLocalIP.ForeColor = System.Drawing.Color.Blue;
            this.cbbLocalIP.FormattingEnabled = true;
            this.cbbLocalIP.Location = new System.Drawing.Point(101, 14);
            this.cbbLocalIP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbbLocalIP.Name = "cbbLocalIP";
            this.cbbLocalIP.Size = new System.Drawing.Size(123, 25);
            this.cbbLocalIP.TabIndex = 4;
            this.cbbLocalIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
            // 
            // tbDeviceIP
            // 
            this.tbDeviceIP.ForeColor = System.Drawing.Color.Blue;
            this.tbDeviceIP.Location = new System.Drawing.Point(101, 46);
            this.tbDeviceIP.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.tbDeviceIP.Name = "tbDeviceIP";
            this.tbDeviceIP.Size = new System.Drawing.Size(123, 25);
            this.tbDeviceIP.TabIndex = 7;
            this.tbDeviceIP.Text = "192.168.1.225";
            // 
            // nudDevicePort
            // 
            this.nudDevicePort.ForeColor = System.Drawing.Color.Blue;
            this.nudDevicePort.Location = new System.Drawing.Point(311, 47);
            this.nudDevicePort.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.nudDevicePort.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            this.nudDevicePort.Name = "nudDevicePort";
            this.nudDevicePort.Size = new System.Drawing.Size(83, 25);
            this.nudDevicePort.TabIndex = 5;
            this.nudDevicePort.Value = new decimal(new int[] { 5100, 0, 0, 0 });
            // 
            // gbUSBport
            // 
            this.gbUSBport.Controls.Add(this.btRefreshCOMx);
            this.gbUSBport.Controls.Add(this.label8);
            this.gbUSBport.Controls.Add(this.label9);
            this.gbUSBport.Controls.Add(this.cbbBaud);
            this.gbUSBport.Controls.Add(this.cbbCOMx);
            this.gbUSBport.ForeColor = System.Drawing.Color.Blue;
            this.gbUSBport.Location = new System.Drawing.Point(129, 13);
            this.gbUSBport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbUSBport.Name = "gbUSBport";
            this.gbUSBport.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbUSBport.Size = new System.Drawing.Size(282, 71);
            this.gbUSBport.TabIndex = 10;
            this.gbUSBport.TabStop = false;
            this.gbUSBport.Tag = "";
            // 
            // btRefreshCOMx
            // 
            this.btRefreshCOMx.Location = new System.Drawing.Point(205, 17);
            this.btRefreshCOMx.Name = "btRefreshCOMx";
            this.btRefreshCOMx.Size = new System.Drawing.Size(70, 23);
            this.btRefreshCOMx.TabIndex = 6;
            this.btRefreshCOMx.Text = "Refresh";
            this.btRefreshCOMx.UseVisualStyleBackColor = true;
            this.btRefreshCOMx.Click += new System.EventHandler(this.btRefreshCOMx_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(9, 43);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 17);
            this.label8.TabIndex = 5;
            this.label8.Text = "select Baudrate";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(11, 17);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 17);
            this.label9.TabIndex = 5;
            this.label9.Text = "select USB port";
            // 
            // cbbBaud
            // 
            this.cbbBaud.ForeColor = System.Drawing.Color.Blue;
            this.cbbBaud.FormattingEnabled = true;
            this.cbbBaud.Items.AddRange(new object[] {
            "9600",
            "115200"});
            this.cbbBaud.Location = new System.Drawing.Point(113, 39);
            this.cbbBaud.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbbBaud.Name = "cbbBaud";
            this.cbbBaud.Size = new System.Drawing.Size(86, 25);
            this.cbbBaud.TabIndex = 4;
            this.cbbBaud.Text = "115200";
            this.cbbBaud.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
            // 
            // cbbCOMx
            // 
            this.cbbCOMx.ForeColor = System.Drawing.Color.Blue;
            this.cbbCOMx.FormattingEnabled = true;
            this.cbbCOMx.Location = new System.Drawing.Point(113, 14);
            this.cbbCOMx.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cbbCOMx.Name = "cbbCOMx";
            this.cbbCOMx.Size = new System.Drawing.Size(86, 25);
            this.cbbCOMx.TabIndex = 4;
            this.cbbCOMx.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_KeyPress);
            // 
            // gbInterface
            // 
            this.gbInterface.Controls.Add(this.rbLan);
            this.gbInterface.Controls.Add(this.rbUSB);
            this.gbInterface.ForeColor = System.Drawing.Color.Blue;
            this.gbInterface.Location = new System.Drawing.Point(10, 13);
            this.gbInterface.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbInterface.Name = "gbInterface";
            this.gbInterface.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbInterface.Size = new System.Drawing.Size(113, 71);
            this.gbInterface.TabIndex = 11;
            this.gbInterface.TabStop = false;
            this.gbInterface.Tag = "";
            this.gbInterface.Text = "Select Interface";
            // 
            // rbLan
            // 
            this.rbLan.AutoSize = true;
            this.rbLan.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbLan.Location = new System.Drawing.Point(29, 42);
            this.rbLan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbLan.Name = "rbLan";
            this.rbLan.Size = new System.Drawing.Size(78, 21);
            this.rbLan.TabIndex = 0;
            this.rbLan.TabStop = true;
            this.rbLan.Text = "Ethernet";
            this.rbLan.UseVisualStyleBackColor = true;
            this.rbLan.Click += new System.EventHandler(this.rbLan_Click);
            // 
            // rbUSB
            // 
            this.rbUSB.AutoSize = true;
            this.rbUSB.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.rbUSB.Location = new System.Drawing.Point(57, 21);
            this.rbUSB.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbUSB.Name = "rbUSB";
            this.rbUSB.Size = new System.Drawing.Size(50, 21);
            this.rbUSB.TabIndex = 0;
            this.rbUSB.TabStop = true;
            this.rbUSB.Text = "USB";
            this.rbUSB.UseVisualStyleBackColor = true;
            this.rbUSB.Click += new System.EventHandler(this.rbUSB_Click);
            // 
            // label10
            // 
            this.label10.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label10.Location = new System.Drawing.Point(9, 170);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(540, 3);
            this.label10.TabIndex = 15;
            // 
            // tbDeviceInfos
            // 
            this.tbDeviceInfos.Location = new System.Drawing.Point(417, 30);
            this.tbDeviceInfos.Multiline = true;
            this.tbDeviceInfos.Name = "tbDeviceInfos";
            this.tbDeviceInfos.ReadOnly = true;
            this.tbDeviceInfos.Size = new System.Drawing.Size(132, 88);
            this.tbDeviceInfos.TabIndex = 16;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(414, 9);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(121, 17);
            this.label11.TabIndex = 17;
            this.label11.Text = "Device Information";
            // 
            // tbRecStr
            // 
            this.tbRecStr.BackColor = System.Drawing.SystemColors.Control;
            this.tbRecStr.ForeColor = System.Drawing.Color.Fuchsia;
            this.tbRecStr.Location = new System.Drawing.Point(417, 181);
            this.tbRecStr.Multiline = true;
            this.tbRecStr.Name = "tbRecStr";
            this.tbRecStr.ReadOnly = true;
            this.tbRecStr.Size = new System.Drawing.Size(123, 27);
            this.tbRecStr.TabIndex = 16;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.label12.Location = new System.Drawing.Point(324, 186);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(87, 17);
            this.label12.TabIndex = 18;
            this.label12.Text = "Return String";
            // 
            // switchForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 337);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tbRecStr);
            this.Controls.Add(this.tbDeviceInfos);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.gbInterface);
            this.Controls.Add(this.gbLANport);
            this.Controls.Add(this.gbUSBport);
            this.Controls.Add(this.gbCycleSingle);
            this.Controls.Add(this.gbCycleMulti);
            this.Controls.Add(this.btConnect);
            this.Controls.Add(this.btOpenChannel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cbbChannel);
            this.Font = new System.Drawing.Font("Calibri", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Blue;
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MaximizeBox = false;
            this.Name = "switchForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Switch Form";
            ((System.ComponentModel.ISupportInitialize)(this.nudPeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWidth)).EndInit();
            this.gbCycleMulti.ResumeLayout(false);
            this.gbCycleMulti.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudMwidth)).EndInit();
            this.gbCycleSingle.ResumeLayout(false);
            this.gbCycleSingle.PerformLayout();
            this.gbLANport.ResumeLayout(false);
            this.gbLANport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudDevicePort)).EndInit();
            this.gbUSBport.ResumeLayout(false);
            this.gbUSBport.PerformLayout();
            this.gbInterface.ResumeLayout(false);
            this.gbInterface.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ComboBox cbbChannel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btOpenChannel;
        private System.Windows.Forms.NumericUpDown nudPeriod;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudWidth;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btSingleStart;
        private System.Windows.Forms.CheckBox cbCH1;
        private System.Windows.Forms.CheckBox cbCH2;
        private System.Windows.Forms.CheckBox cbCH3;
        private System.Windows.Forms.CheckBox cbCH4;
        private System.Windows.Forms.CheckBox cbCH5;
        private System.Windows.Forms.CheckBox cbCH6;
        private System.Windows.Forms.CheckBox cbCH7;
        private System.Windows.Forms.CheckBox cbCH8;
        private System.Windows.Forms.GroupBox gbCycleMulti;
        private System.Windows.Forms.NumericUpDown nudMwidth;
        private System.Windows.Forms.Button btMultiStart;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gbCycleSingle;
        private System.Windows.Forms.Button btConnect;
        private System.Windows.Forms.GroupBox gbLANport;
        private System.Windows.Forms.Button btRefreshLocalIP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox cbbLocalIP;
        private System.Windows.Forms.TextBox tbDeviceIP;
        private System.Windows.Forms.NumericUpDown nudDevicePort;
        private System.Windows.Forms.GroupBox gbUSBport;
        private System.Windows.Forms.Button btRefreshCOMx;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox cbbBaud;
        private System.Windows.Forms.ComboBox cbbCOMx;
        private System.Windows.Forms.GroupBox gbInterface;
        private System.Windows.Forms.RadioButton rbLan;
        private System.Windows.Forms.RadioButton rbUSB;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbDeviceInfos;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tbRecStr;
        private System.Windows.Forms.Label label12;
    }
}
